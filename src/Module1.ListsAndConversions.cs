/*
 * Connects native wrapper structures to managed objects, exposes bounds-checked element access to
 * native arrays, moves arrays of pointers through a CArchive, maps CRT error codes to exceptions,
 * and turns native structures into managed objects (and one managed list into a native one). Each
 * Set...Target method reads a handle value from its wrapper, treats it as a GCHandle and swaps the
 * object it refers to. The element accessors share one layout pattern: an int field gives both the
 * count and the upper bound, and a neighbouring field holds the element buffer. dcc and dcq work
 * as a pair: dcc handles the element count, then hands the buffer to dcq. The ToManaged converters
 * read strings at fixed byte offsets from the structure's address and rebuild lists element by
 * element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;

using GeneratedClasses;

using BottomPanel;
using ToolsManager;
using EditorDotNet.Utils;
using Panels;

internal partial class Module1 {

    /// <summary>
    /// Casting the IntPtr to GCHandle rebuilds the handle from its stored value, and setting Target
    /// points that same handle at the new object. The handle is neither freed nor reallocated, so
    /// the value stored in the wrapper stays valid. The wrapper pointer comes back unchanged, which
    /// lets callers chain the call.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static ei* SetEffectsTarget(ei* wrapper, EditorDotNet.Effects.IEffectsInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ei0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    /// <summary>
    /// Same handle swap as SetEffectsTarget, applied to the handle value kept in ej0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ej* SetTopPanelTarget(ej* wrapper, EditorDotNet.TopPanel.ITopPanelInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ej0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ek* SetEditorMenuTarget(ek* wrapper, EditorDotNet.TopPanel.IEditorMenuInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ek0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static el* SetTranslationTarget(el* wrapper, EditorDotNet.Translation.ITranslationInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->el0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static em* SetEditorStateManagerTarget(em* wrapper, EditorDotNet.Utils.IEditorStateManagerInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->em0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static en* SetWindowCommandManagerTarget(en* wrapper, EditorDotNet.Utils.IWindowCommandManagerInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->en0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static eo* SetSidePanelTarget(eo* wrapper, EditorDotNet.SidePanel.ISidePanelInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->eo0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ep* SetEditorOptionsTarget(ep* wrapper, EditorDotNet.Options.IEditorOptionsInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ep0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    /// <summary>
    /// Same handle swap as SetEffectsTarget. Here the target is typed as IDetailsView rather than
    /// an interop-named interface, but the mechanics are identical.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static eq* SetDetailsViewTarget(eq* wrapper, EditorDotNet.DetailsView.IDetailsView target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->eq0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static er* SetNewImageDialogTarget(er* wrapper, EditorDotNet.NewImageDialog.INewImageDialog target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->er0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static es* SetTaggingTarget(es* wrapper, EditorDotNet.Tagging.ITaggingInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->es0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static et* SetThemeManagerTarget(et* wrapper, EditorDotNet.IThemeManagerInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->et0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static eu* SetToolGalleryManagerTarget(eu* wrapper, EditorDotNet.IInteropToolGalleryManager target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->eu0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ev* SetQuickstylesPaintPropertiesTarget(ev* wrapper, EditorDotNet.IQuickstylesPaintProperties target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ev0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ew* SetContextMenuTarget(ew* wrapper, EditorDotNet.IInteropContextMenu target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ew0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static ex* SetTextFloatyTarget(ex* wrapper, EditorDotNet.ITextFloaty target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ex0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static ey* SetPaintControlPropertiesTarget(ey* wrapper, EditorDotNet.IPaintControlPropertiesInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ey0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ez* SetPaintPropertiesTarget(ez* wrapper, EditorDotNet.IPaintPropertiesInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ez0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static fa* SetCropFloatyTarget(fa* wrapper, EditorDotNet.ICropFloaty target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fa0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    /// <summary>
    /// Same handle swap as SetEffectsTarget. The pattern is repeated for each wrapper type down to
    /// SetPanelTarget, and only the field read and the interface type change.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static fb* SetShareManagerTarget(fb* wrapper, EditorShareManager.IEditorShareManagerInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fb0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    unsafe internal static fc* SetVideoPlaybackTarget(fc* wrapper, VideoPlaybackControls.IVideoPlaybackInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fc0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static fd* SetZoomTarget(fd* wrapper, Zoom.IZoomInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fd0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static fe* SetBottomPanelTarget(fe* wrapper, BottomPanel.IBottomPanelInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fe0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static ff* SetToolsManagerTarget(ff* wrapper, ToolsManager.IToolsManagerInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->ff0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    unsafe internal static fg* SetPanelTarget(fg* wrapper, Panels.IPanelInterop target)
    {
        IntPtr nNativeClientObj = new IntPtr(wrapper->fg0);
        GCHandle gHandle = ((GCHandle)nNativeClientObj);
        gHandle.Target = target;
        return wrapper;
    }

    /// <summary>
    /// Returns cm8, the same field that dbt and dci use as the exclusive upper bound for indexes.
    /// </summary>
    unsafe internal static int dbs(cm* array)
    {
        return array->cm8;
    }

    /// <summary>
    /// Returns the address of the slot rather than the pointer stored in it, so a caller can read
    /// or overwrite the element in place. The index must satisfy 0 &lt;= nIndex &lt; cm8. With cm8
    /// = 3, indexes 0 to 2 pass and index 3 goes to AfxThrowInvalidArgException. The null return is
    /// reached only if that call returns.
    /// </summary>
    unsafe internal static CInteropMenuItem** dbt(cm* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cm8)
        {
            return &(((CInteropMenuItem**)array->cm4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static int dbu(co* array)
    {
        return array->co8;
    }

    /// <summary>
    /// Same bounds check and slot-address calculation as dbt, over co4 with co8 as the count.
    /// </summary>
    unsafe internal static CUndoStackEntry** dbv(co* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->co8)
        {
            return &(((CUndoStackEntry**)array->co4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static int dbx(cq* array)
    {
        return array->cq8;
    }

    /// <summary>
    /// Reads the same field as dbx, so both return the same count for a given array.
    /// </summary>
    unsafe internal static int dby(cq* array)
    {
        return array->cq8;
    }

    /// <summary>
    /// Slot accessor over cq4 bounded by cq8. etb, dcl and dcm repeat exactly this check and
    /// address arithmetic.
    /// </summary>
    unsafe internal static CInteropQuickEffect** dca(cq* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cq8)
        {
            return &(((CInteropQuickEffect**)array->cq4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static CInteropQuickEffect** etb(cq* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cq8)
        {
            return &(((CInteropQuickEffect**)array->cq4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Bit 0 of ca24 picks the direction. When it is clear, the current count cq8 goes to epb. When
    /// it is set, a count comes from epa and is passed to dck with -1 before any elements move.
    /// Either way, dcq then runs with cq4 and cq8 as they stand after that step, so the count
    /// handling must come first.
    /// </summary>
    unsafe internal static void dcc(cq* array, CArchive* ar)
    {
        if ((ar->ca24 & 1) == 0)
        {
            epb(ar, (uint)array->cq8);
        }
        else
        {
            uint nNewLen = epa(ar);
            dck(array, (int)(nNewLen), -1);
        }
        dcq(ar, ((CInteropQuickEffect**)array->cq4), array->cq8);
    }

    unsafe internal static int dcd(cl* array)
    {
        return array->cl8;
    }

    /// <summary>
    /// Same bounds rule as the pointer accessors, but the slot holds a double. The result therefore
    /// points straight at the value inside cl4.
    /// </summary>
    unsafe internal static double* dce(cl* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cl8)
        {
            return &(((double*)array->cl4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static int dcf(cn* array)
    {
        return array->cn8;
    }

    /// <summary>
    /// Slot accessor over cn4 bounded by cn8. dcp repeats it unchanged.
    /// </summary>
    unsafe internal static CInteropRecentFile** dcg(cn* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cn8)
        {
            return &(((CInteropRecentFile**)array->cn4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Identical to dbt; same field for the bound and same buffer.
    /// </summary>
    unsafe internal static CInteropMenuItem** dci(cm* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cm8)
        {
            return &(((CInteropMenuItem**)array->cm4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static CUndoStackEntry** dcj(co* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->co8)
        {
            return &(((CUndoStackEntry**)array->co4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static CInteropQuickEffect** dcl(cq* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cq8)
        {
            return &(((CInteropQuickEffect**)array->cq4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static CInteropQuickEffect** dcm(cq* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cq8)
        {
            return &(((CInteropQuickEffect**)array->cq4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Identical to dce.
    /// </summary>
    unsafe internal static double* dco(cl* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cl8)
        {
            return &(((double*)array->cl4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    unsafe internal static CInteropRecentFile** dcp(cn* array, int nIndex)
    {
        if (nIndex >= 0 && nIndex < array->cn8)
        {
            return &(((CInteropRecentFile**)array->cn4)[nIndex]);
        }

        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// A null buffer is accepted only when nCount is 0. In that case neither loop runs, so nothing
    /// is dereferenced.
    /// </summary>
    unsafe internal static void dcq(CArchive* ar, CInteropQuickEffect** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // Bit 0 of ca24 clear takes the eoz branch, matching the branch dcc uses for epb.
        if ((ar->ca24 & 1) == 0)
        {
            uint nWritten = (uint)nCount;
            while (nWritten > 0)
            {
                // Each chunk is capped at 536870911 elements so that the byte count (elements
                // times 8) still fits in a uint. For example, 600000000 pointers go out as one
                // chunk of 536870911 and a second of 63129089.
                uint dwToWrite = (nWritten >= 536870911u) ? 536870911u : nWritten;
                eoz(ar, pElements, dwToWrite * 8);
                nWritten -= dwToWrite;
                // pElements is a typed pointer, so adding dwToWrite moves it by that many
                // elements, not bytes, matching the dwToWrite * 8 bytes just written.
                pElements += dwToWrite;
            }
        }
        else
        {
            // Reads in the same capped chunks as the write path. Each call to eoy must report
            // exactly dwToRead * 8 bytes. A short count calls AfxThrowArchiveException(3, null)
            // and stops, so pElements is never advanced past data that did not arrive.
            uint nRead = (uint)nCount;
            while (nRead > 0)
            {
                uint dwToRead = (nRead >= 536870911u) ? 536870911u : nRead;
                if (eoy(ar, pElements, dwToRead * 8) != (dwToRead * 8))
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                nRead -= dwToRead;
                pElements += dwToRead;
            }
        }
    }

    /// <summary>
    /// dcr, dcs, dcy and dcz have empty bodies, so calls to them have no effect on the object, dump
    /// context or archive passed in.
    /// </summary>
    unsafe internal static void dcr(CObject* obj, CDumpContext* dc)
    {
    }

    unsafe internal static void dcs(CObject* obj)
    {
    }

    /// <summary>
    /// Applies to a single untyped buffer the same check that dcq's read loop uses per chunk. A
    /// result from eoy that differs from nCount leads to AfxThrowArchiveException(3, null).
    /// </summary>
    unsafe internal static void dct(CArchive* ar, void* lpBuf, uint nCount)
    {
        if (eoy(ar, lpBuf, nCount) != nCount)
        {
            AfxThrowArchiveException(3, null);
        }
    }

    /// <summary>
    /// Codes 0 and 80 pass through unchanged. Code 12 calls AfxThrowMemoryException and then
    /// AfxThrowInvalidArgException. Codes 22 and 34 call AfxThrowInvalidArgException. Any other
    /// code also calls AfxThrowInvalidArgException, and the method returns 0 if that call returns.
    /// </summary>
    internal static int AfxCrtErrorCheck(int error)
    {
        switch (error)
        {
            case 0:
            case 80:
                return error;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                return error;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                return error;
        }
        AfxThrowInvalidArgException();
        return 0;
    }

    /// <summary>
    /// Sends dda's result through the same mapping as AfxCrtErrorCheck, but returns nothing. Only 0
    /// and 80 return early. For 12, 22 and 34, the break falls through to the final
    /// AfxThrowInvalidArgException as well.
    /// </summary>
    unsafe internal static void dcu(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        switch (dda(_S1, _S1max, _S2, _N))
        {
            case 0:
            case 80:
                return;
            case 12:
                AfxThrowMemoryException();
                AfxThrowInvalidArgException();
                break;
            case 22:
            case 34:
                AfxThrowInvalidArgException();
                break;
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Placement form: _Size is ignored and the memory at _Where is returned as is.
    /// </summary>
    unsafe internal static void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    unsafe internal static void dcv(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Returns its argument unchanged.
    /// </summary>
    unsafe internal static CObject* dcw(CObject* obj)
    {
        return obj;
    }

    /// <summary>
    /// Yields 1 when bit 0 of ca24 is clear and 0 when it is set. For example, ca24 = 6 gives 1 and
    /// ca24 = 7 gives 0. This matches the branch dcc and dcq take through epb and eoz.
    /// </summary>
    unsafe internal static int dcx(CArchive* ar)
    {
        return ~(ar->ca24) & 1;
    }

    unsafe internal static void dcy(CObject* obj, CArchive* ar)
    {
    }

    unsafe internal static void dcz(CObject* obj)
    {
    }

    /// <summary>
    /// A null source gives null. Otherwise 24 bytes are allocated and passed to dfv, and each int
    /// from source.Items is then handed to ddn in list order. For Items = [3, 5], ddn is called
    /// with 3 and then with 5. A null Items list leaves the container as dfv produced it.
    /// </summary>
    unsafe internal static CIntListContainer* ToNative(Zoom.IntListContainer source)
    {
        if (source == null)
        {
            return null;
        }
        CIntListContainer* nativeObj = (CIntListContainer*)@new(24u);
        CIntListContainer* returnValue;
        // The flag is set only after dfv returns. If dfv throws, the finally block deletes the
        // 24-byte block so it is not leaked. On success, ownership passes to the returned pointer.
        bool addedToSUE = false;
        try
        {
            if (nativeObj != null)
            {
                returnValue = dfv(nativeObj);
                addedToSUE = true;
            }
            else
            {
                returnValue = null;
                addedToSUE = true;
            }
        }
        finally
        {
            if (!(addedToSUE))
                delete(nativeObj, 24u);
        }
        if ((source.Items != null))
        {
            int count = 0;
            if (count < source.Items.Count)
            {
                // The list structure starts 4 bytes into the container, so its address is taken
                // from the raw pointer value plus 4.
                fm* items = (fm*)((int)(returnValue) + 4);
                do
                {
                    ddn(items, source.Items[count]);
                    count++;
                }
                while (count < source.Items.Count);
            }
        }
        return returnValue;
    }

    /// <summary>
    /// cil12 sets how many elements are copied, while cil4.cl8 is the bound each index is checked
    /// against. With cil12 = 3 and cl8 = 2, indexes 0 and 1 are copied and index 2 calls
    /// AfxThrowInvalidArgException. With cil12 = 0, the do loop is skipped entirely.
    /// </summary>
    unsafe internal static Zoom.IntListContainer ToManaged(CIntListContainer* source)
    {
        if (source == null)
        {
            return null;
        }
        Zoom.IntListContainer returnValue = new Zoom.IntListContainer();
        // The freshly constructed container's Items may be null, so a list is created before any
        // elements are added.
        if ((returnValue.Items == null))
        {
            returnValue.Items = new System.Collections.Generic.List<int>();
        }
        if ((returnValue.Items != null))
        {
            int count = 0;
            if (count < source->cil12)
            {
                do
                {
                    if (count < 0 || count >= source->cil4.cl8)
                    {
                        AfxThrowInvalidArgException();
                    }

                    int* value = ((int*)source->cil4.cl4 + count);
                    returnValue.Items.Add(*(value));
                    count++;
                }
                while (count < source->cil12);

            }
        }
        return returnValue;
    }

    /// <summary>
    /// Converts one menu item and, through the recursive call, its whole subtree. The recursion
    /// depth equals the menu depth. A null child pointer in cim16 becomes a null entry in Children,
    /// because ToManaged returns null for null input.
    /// </summary>
    unsafe internal static EditorDotNet.InteropMenuItem ToManaged(CInteropMenuItem* source)
    {
        if (source == null)
        {
            return null;
        }
        EditorDotNet.InteropMenuItem returnValue = new EditorDotNet.InteropMenuItem();
        returnValue.Id = source->cim4;
        // Header is read from the string stored 8 bytes past the start of the structure.
        returnValue.Header = StringFromCString((ATL.ck*)((int)(source)+ 8));
        returnValue.Enabled = source->cim12 != 0;
        returnValue.Checked = source->cim13 != 0;
        if((returnValue.Children == null))
        {
            returnValue.Children = new System.Collections.Generic.List<EditorDotNet.InteropMenuItem>();
        }
        if((returnValue.Children != null))
        {
            int count = 0;
            // cim24 sets the loop count, and cim16.cm8 bounds each index. A mismatch between them
            // is caught at the first out-of-range index.
            if (count < source->cim24)
            {
                do
                {
                    if (count < 0 || count >= source->cim16.cm8)
                    {
                        AfxThrowInvalidArgException();
                    }

                    CInteropMenuItem** value = ((CInteropMenuItem**)source->cim16.cm4 + count);
                    returnValue.Children.Add(ToManaged(*(value)));
                    count++;
                }
                while (count < source->cim24);
            }
        }
        return returnValue;
    }

    /// <summary>
    /// Unlike the menu and details arrays, tl4.cl4 holds the strings themselves rather than
    /// pointers to them. Adding count to the ATL.ck pointer therefore steps by whole string
    /// objects.
    /// </summary>
    unsafe internal static EditorDotNet.Tagging.TagList ToManaged(CTagList* source)
    {
        if (source == null)
        {
            return null;
        }
        EditorDotNet.Tagging.TagList returnValue = new EditorDotNet.Tagging.TagList();
        if ((returnValue.Tags == null))
        {
            returnValue.Tags = new System.Collections.Generic.List<string>();
        }
        if ((returnValue.Tags != null))
        {
            int count = 0;
            if (count < source->tl12)
            {
                do
                {
                    if (count < 0 || count >= source->tl4.cl8)
                    {
                        AfxThrowInvalidArgException();
                    }

                    ATL.ck* value = ((ATL.ck*)source->tl4.cl4 + count);
                    returnValue.Tags.Add(StringFromCString(value));
                    count++;
                }
                while (count < source->tl12);

            }
        }
        return returnValue;
    }

    /// <summary>
    /// Header and Detail come from strings stored at byte offsets 4 and 8.
    /// </summary>
    unsafe internal static EditorDotNet.DetailsView.InteropDetailsItem ToManaged(CInteropDetailsItem* source)
    {
        if (source == null)
        {
            return null;
        }
        EditorDotNet.DetailsView.InteropDetailsItem returnValue = new EditorDotNet.DetailsView.InteropDetailsItem();
        returnValue.Header = StringFromCString((ATL.ck*)((int)(source)+ 4));
        returnValue.Detail = StringFromCString((ATL.ck*)((int)(source)+ 8));
        return returnValue;
    }

    /// <summary>
    /// DocumentTitle comes from offset 4. Each entry of cidl8 is a pointer converted through the
    /// details-item overload, so null entries become null items in Details. cidl16 controls the
    /// count and cidl8.cl8 the bounds check.
    /// </summary>
    unsafe internal static EditorDotNet.DetailsView.InteropDetailsList ToManaged(CInteropDetailsList* source)
    {
        if (source == null)
        {
            return null;
        }
        EditorDotNet.DetailsView.InteropDetailsList returnValue = new EditorDotNet.DetailsView.InteropDetailsList();
        returnValue.DocumentTitle = StringFromCString((ATL.ck*)((int)(source) + 4));
        if ((returnValue.Details == null))
        {
            returnValue.Details = new System.Collections.Generic.List<EditorDotNet.DetailsView.InteropDetailsItem>();
        }
        if ((returnValue.Details != null))
        {
            int count = 0;
            if (count < source->cidl16)
            {
                do
                {
                    if (count < 0 || count >= source->cidl8.cl8)
                    {
                        AfxThrowInvalidArgException();
                    }

                    CInteropDetailsItem** value = ((CInteropDetailsItem**)source->cidl8.cl4 + count);
                    returnValue.Details.Add(ToManaged(*(value)));
                    count++;
                }
                while (count < source->cidl16);

            }
        }
        return returnValue;
    }

    /// <summary>
    /// Copies a flat options structure field by field. Byte flags become booleans, so any nonzero
    /// value reads as true. Ints are copied as they are, and strings are read from byte offsets 24,
    /// 36 and 44.
    /// </summary>
    unsafe internal static EditorDotNet.Options.EditorOptions ToManaged(CEditorOptions* source)
    {
        if (source == null)
        {
            return null;
        }
        EditorDotNet.Options.EditorOptions returnValue = new EditorDotNet.Options.EditorOptions();
        // Casting an int to an enum does not check that the value is defined, so any number stored
        // in eo4 ends up in TrayThumbnailSize unchanged. Theme and MobileServerStatus are set the
        // same way.
        returnValue.TrayThumbnailSize = ((EditorDotNet.Options.ThumbnailSize)(source->eo4));
        returnValue.KeepEditorOpen = source->eo8 != 0;
        returnValue.EscapeClosesEditor = source->eo9 != 0;
        returnValue.Theme = ((EditorDotNet.Options.EditorTheme)(source->eo12));
        returnValue.EnableOnboarding = source->eo16 != 0;
        returnValue.EnableInProductNotifications = source->eo17 != 0;
        returnValue.PasteAsHTML = source->eo18 != 0;
        returnValue.EmbedImagesInEmail = source->eo19 != 0;
        returnValue.PreventClipboardTransparency = source->eo20 != 0;
        returnValue.EnableSpellCheck = source->eo21 != 0;
        returnValue.SpellCheckLanguage = StringFromCString((ATL.ck*)((int)(source) + 24));
        returnValue.MaxRecentFiles = source->eo28;
        returnValue.ClearTrayOnEditorClose = source->eo32 != 0;
        returnValue.AutosaveImages = source->eo33 != 0;
        returnValue.AutosaveVideos = source->eo34 != 0;
        returnValue.PromptForDelete = source->eo35 != 0;
        returnValue.DataStoreLocation = StringFromCString((ATL.ck*)((int)(source) + 36));
        returnValue.FlattenPastedImages = source->eo40 != 0;
        returnValue.AllowMobileServer = source->eo41 != 0;
        returnValue.KeepImageDimensions = source->eo42 != 0;
        returnValue.MobileServerName = StringFromCString((ATL.ck*)((int)(source)+ 44));
        returnValue.TrackerbirdOptedIn = source->eo48 != 0;
        // The three colour components are copied as raw ints with no range check.
        returnValue.EditorBackgroundR = source->eo52;
        returnValue.EditorBackgroundG = source->eo56;
        returnValue.EditorBackgroundB = source->eo60;
        returnValue.MobileServerStatus = ((EditorDotNet.Options.MobileServerStatus)(source->eo64));
        if ((returnValue.SpellCheckLanguages == null))
        {
            returnValue.SpellCheckLanguages = new System.Collections.Generic.List<string>();
        }
        if ((returnValue.SpellCheckLanguages != null))
        {
            int count = 0;
            // SpellCheckLanguages uses inline strings like TagList. eo76 gives the count and
            // eo68.cl8 the bound.
            if (count < source->eo76)
            {
                do
                {
                    if (count < 0 || count >= source->eo68.cl8)
                    {
                        AfxThrowInvalidArgException();
                    }

                    ATL.ck* value = ((ATL.ck*)source->eo68.cl4 + count);
                    returnValue.SpellCheckLanguages.Add(StringFromCString(value));
                    count++;
                }
                while (count < source->eo76);
            }
        }
        // These flags are read after the language list, from offsets 88 to 92, and follow the same
        // nonzero-is-true rule as the earlier flags.
        returnValue.EnableQuickstylePopup = source->eo88 != 0;
        returnValue.AutoExpandCanvas = source->eo89 != 0;
        returnValue.DeleteCroppedContent = source->eo90 != 0;
        returnValue.EnableOneClick = source->eo91 != 0;
        returnValue.DisplayToolBarLabels = source->eo92 != 0;
        return returnValue;
    }
}

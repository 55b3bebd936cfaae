/*
 * Supplies native-side helpers for a mixed managed and native module. Most read or write object
 * fields at fixed byte offsets, and many constructors and assignments simply return self. Strings
 * and GUIDs are converted to managed values, sizes are multiplied or added with overflow checks,
 * and bytes are allocated through eem, whose large blocks are over-aligned and must be freed
 * through een. edd shows a yes/no/cancel prompt in a managed dialog. The rest drive module startup
 * and shutdown: attach and detach calls paired by constructors, destructors and exit registration,
 * plus resets of shared static progress fields.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Reports true when the 32-bit field at byte offset 36 is zero; ecq and ecs test the same
    /// offset and return the opposite.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ecp(std.lb* self)
    {
        return *(int*)((byte*)self + 36) == 0;
    }
    /// <summary>
    /// The second argument is ignored; only the field at offset 36 of _Other decides the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ecq(std.la* _Other, void* unused)
    {
        return !(*(int*)((byte*)_Other + 36) == 0);
    }
    /// <summary>
    /// This helper, like ect, ecu, eda, ema, emi, emj, elx and emg, returns its argument unchanged
    /// and ignores any extra parameters such as the tag.
    /// </summary>
    internal static unsafe HICON__** ecr(HICON__** _Arg)
    {
        return _Arg;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ecs(std.la* self)
    {
        return !(*(int*)((byte*)self + 36) == 0);
    }
    internal static unsafe char* ect(char* _Val, std.al tag)
    {
        return _Val;
    }
    internal static unsafe char* ecu(char* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Reinterprets the pointer as std.le without adjusting it, so the std.le view must start at
    /// the same address as self; ecx does the same for std.lg.
    /// </summary>
    internal static unsafe std.le* ecw(std.lf* self)
    {
        return (std.le*)self;
    }
    internal static unsafe std.le* ecx(std.lg* self)
    {
        return (std.le*)self;
    }
    internal static unsafe EditorInterop.VideoMessageBox* eda(EditorInterop.VideoMessageBox* self)
    {
        return self;
    }
    /// <summary>
    /// Assignment-style helpers like this one and ety return self and copy nothing from other.
    /// </summary>
    internal static unsafe EditorInterop.VideoMessageBox* edb(EditorInterop.VideoMessageBox* self, EditorInterop.VideoMessageBox* other)
    {
        return self;
    }
    internal static unsafe EditorInterop.VideoMessageBox* ety(EditorInterop.VideoMessageBox* self, EditorInterop.VideoMessageBox* other)
    {
        return self;
    }
    /// <summary>
    /// Reads the pointer stored at _from_object and copies the zero-terminated UTF-16 text into a
    /// managed string. A null stored pointer gives null rather than an empty string, but the outer
    /// pointer itself must not be null.
    /// </summary>
    internal static unsafe string edc(char** _from_object)
    {
        char* ptr = *_from_object;
        string result;
        if (ptr == null)
        {
            result = null;
        }
        else
        {
            result = new string(ptr);
        }
        return result;
    }
    /// <summary>
    /// Maps the choices bit mask to dialog buttons, shows the managed dialog modally and maps its
    /// response back to an option id. Example: choices 5 sets bits 1 and 4, so only Yes and Cancel
    /// are offered. Any exception, a dialog result other than true, or a response with none of the
    /// three flags yields Option.Id.None.
    /// </summary>
    internal static unsafe EditorInterop.Option.Id edd(ATL.ck* title, ATL.ck* message, int choices)
    {
        try
        {
            // The first test assigns rather than ORs, which gives the same result because buttons
            // starts as None.
            EditorDotNet.Buttons buttons = EditorDotNet.Buttons.None;
            if ((choices & 1) != 0)
            {
                buttons = EditorDotNet.Buttons.Yes;
            }
            if ((choices & 2) != 0)
            {
                buttons |= EditorDotNet.Buttons.No;
            }
            if ((choices & 4) != 0)
            {
                buttons |= EditorDotNet.Buttons.Cancel;
            }
            // Both strings pass through ToPCXSTR and ede, so a null character pointer becomes a
            // null managed string instead of throwing.
            string text = ede(ToPCXSTR((ATL.CSimpleStringT*)message));
            string caption = ede(ToPCXSTR((ATL.CSimpleStringT*)title));
            EditorDotNet.VideoOverwriteMessage dialog = new EditorDotNet.VideoOverwriteMessage(caption, text, buttons);
            // ShowDialog returns a nullable bool; only an explicit true counts, and a false or
            // null result falls through to None.
            bool? flag = dialog.ShowDialog();
            if (flag.HasValue && flag.Value)
            {
                // Flags are checked in the order Yes, No, Cancel, so a response with several flags
                // set returns the first one that matches.
                if (dialog.Response.HasFlag(EditorDotNet.Buttons.Yes))
                {
                    return EditorInterop.Option.Id.Yes;
                }
                if (dialog.Response.HasFlag(EditorDotNet.Buttons.No))
                {
                    return EditorInterop.Option.Id.No;
                }
                if (dialog.Response.HasFlag(EditorDotNet.Buttons.Cancel))
                {
                    return EditorInterop.Option.Id.Cancel;
                }
            }
        }
        catch (Exception)
        {
        }
        // Reached after any exception from string conversion or the dialog, and after any non-true
        // result.
        return EditorInterop.Option.Id.None;
    }
    /// <summary>
    /// Like edc but takes the character pointer directly: null gives null, otherwise the text up to
    /// the first zero character is copied.
    /// </summary>
    internal static unsafe string ede(char* _from_object)
    {
        string result;
        if (_from_object == null)
        {
            result = null;
        }
        else
        {
            result = new string(_from_object);
        }
        return result;
    }
    internal static unsafe EditorInterop.UnmanagedImageUtil* edf(EditorInterop.UnmanagedImageUtil* self)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe EditorInterop.UnmanagedImageUtil* edf(EditorInterop.UnmanagedImageUtil* self, EditorInterop.UnmanagedImageUtil* other)
    {
        return self;
    }
    /// <summary>
    /// Takes no action on either object.
    /// </summary>
    internal static unsafe void edg(EditorInterop.UnmanagedImageUtil* self, EditorInterop.UnmanagedImageUtil* other)
    {
    }
    /// <summary>
    /// Forwards the URL, size and callback pointers unchanged to
    /// ManagedImageUtil.GetHiconFromUriAsync and does no work itself.
    /// </summary>
    internal static unsafe void edh(std.ky* url, std.kz* size, std.la* callback)
    {
        EditorInterop.ManagedImageUtil.GetHiconFromUriAsync(url, size, callback);
    }
    /// <summary>
    /// Passes the app through its CWinApp view without adjusting the pointer, so the CWinApp part
    /// must start at the same address.
    /// </summary>
    internal static unsafe void edm(CMFC_CLR_Jing_Recorder_DLLApp* self)
    {
        eqj((CWinApp*)self);
    }
    /// <summary>
    /// Calls eqi on the CWinApp view and returns 1 in every case.
    /// </summary>
    internal static unsafe int edp(CMFC_CLR_Jing_Recorder_DLLApp* self)
    {
        eqi((CWinApp*)self);
        return 1;
    }
    /// <summary>
    /// Returns the fixed value 5000 without reading self; edr and eds likewise return null and 0
    /// without reading it.
    /// </summary>
    internal static unsafe uint edq(CWinApp* self)
    {
        return 5000U;
    }
    internal static unsafe void* edr(CWinApp* self)
    {
        return null;
    }
    internal static unsafe uint eds(CWinApp* self)
    {
        return 0U;
    }
    /// <summary>
    /// This and the next five methods each test one bit of the 32-bit flags word at byte offset
    /// 172, from 32 down to 1, and return the masked bit rather than 0 or 1. Example: a flags word
    /// of 36 makes edt return 32 and edw return 4, while the rest return 0, so callers must test
    /// for nonzero.
    /// </summary>
    internal static unsafe int edt(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 32;
    }
    internal static unsafe int edu(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 16;
    }
    internal static unsafe int edv(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 8;
    }
    internal static unsafe int edw(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 4;
    }
    internal static unsafe int edx(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 2;
    }
    internal static unsafe int edy(CWinApp* self)
    {
        return *(int*)((byte*)self + 172) & 1;
    }
    /// <summary>
    /// Destroys the exception_ptr in place through the runtime helper; eee copies one into another
    /// and returns the target so calls can chain.
    /// </summary>
    internal static unsafe void eed(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy((void*)self);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* eee(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }
    /// <summary>
    /// A zero count returns the destination without calling memmove, so neither pointer is touched
    /// in that case. Otherwise memmove copies _Count bytes, which also handles overlapping ranges.
    /// </summary>
    internal static unsafe sbyte* eeg(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        sbyte* result;
        if (_Count == 0U)
        {
            result = _First1;
        }
        else
        {
            result = (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
        }
        return result;
    }
    /// <summary>
    /// Copies a single byte from _Right to _Left.
    /// </summary>
    internal static unsafe void eeh(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }
    /// <summary>
    /// Assignment zeroes the first field of self and takes nothing from other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std._Container_base12* eei(std._Container_base12* self, std._Container_base12* other)
    {
        *(int*)self = 0;
        return self;
    }
    /// <summary>
    /// Copies the parent's first field into the iterator; a null parent leaves the iterator as it
    /// was.
    /// </summary>
    internal static unsafe void eel(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }
    /// <summary>
    /// Allocates _Count items of _Sz bytes. A zero count returns null without allocating, and a
    /// product that would exceed uint.MaxValue calls eqr before the multiply. If aligned allocation
    /// is asked for and the size is at least 4096 bytes, it over-allocates by 35 bytes and returns
    /// a 32-byte-aligned pointer. The raw block address is stored in the 4 bytes just before that
    /// pointer, where een reads it. Pointers are handled as 32-bit values.
    /// </summary>
    internal static unsafe void* eem(uint _Count, uint _Sz, [MarshalAs(UnmanagedType.U1)] bool _Try_aligned_allocation)
    {
        if (_Count == 0U)
        {
            return null;
        }
        if (uint.MaxValue / _Sz < _Count)
        {
            eqr();
        }
        uint num = _Count * _Sz;
        void* result;
        // The 4096-byte threshold must match the one in een, or een would read an address that was
        // never stored, or free an address inside the block.
        if (_Try_aligned_allocation && num >= 4096U)
        {
            uint num2 = num + 35U;
            // If adding 35 wraps past uint.MaxValue, num2 ends up below num, so this test catches
            // the overflow.
            if (num2 <= num)
            {
                eqr();
            }
            void* block = @new(num2);
            if (block == null)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            // Rounds up to the next multiple of 32 while leaving at least 4 bytes below for the
            // stored address. Example: block 0x1004 plus 35 is 0x1027, which masks to 0x1020, and
            // 0x1004 is written at 0x101C. The gap from block is always between 4 and 35 bytes.
            void* ptr = (void*)(((uint)block + 35U) & 4294967264U);
            *(int*)((byte*)ptr - 4) = (int)block;
            result = ptr;
        }
        else
        {
            result = @new(num);
            if (result == null)
            {
                _invalid_parameter_noinfo_noreturn();
            }
        }
        return result;
    }
    /// <summary>
    /// Releases memory from eem and must receive the same count and size that were used to allocate
    /// it. For totals of 4096 bytes or more it expects eem's 32-byte-aligned pointer and frees the
    /// raw block address stored just before it; smaller blocks are deleted directly. Every failed
    /// check calls _invalid_parameter_noinfo_noreturn.
    /// </summary>
    internal static unsafe void een(void* _Ptr, uint _Count, uint _Sz)
    {
        if (_Count > uint.MaxValue / _Sz)
        {
            _invalid_parameter_noinfo_noreturn();
        }
        if (_Count * _Sz >= 4096U)
        {
            if (((uint)_Ptr & 31U) != 0U)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            uint num = (uint)(*(int*)((byte*)_Ptr - 4));
            // The stored address must lie below the pointer and 4 to 35 bytes away, the only gaps
            // the rounding in eem can produce.
            if (num >= (uint)_Ptr)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            uint num2 = (uint)_Ptr - num;
            if (4U > num2)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            if (num2 > 35U)
            {
                _invalid_parameter_noinfo_noreturn();
            }
            _Ptr = (void*)num;
        }
        delete(_Ptr);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.mi* eeo(std.mi* self, std.mi* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.mj* eer(std.mj* self, std.mj* other)
    {
        return self;
    }
    /// <summary>
    /// Zero and any value whose top bit is set (not positive as an int) pass through unchanged. Any
    /// other code keeps its low 16 bits, combined with 0x80070000. Example: 5 becomes 0x80070005,
    /// while 0 stays 0.
    /// </summary>
    internal static int HRESULT_FROM_WIN32(uint x)
    {
        return (int)(((int)x <= 0) ? x : ((x & 65535U) | 2147942400U));
    }
    /// <summary>
    /// Multiplies in 64 bits so the overflow test is exact. On overflow it returns a negative error
    /// code and leaves *piResult unwritten; otherwise it stores the product and returns 0. Example:
    /// 65536 times 65536 is 4294967296, one past uint.MaxValue, so it fails. efg behaves
    /// identically.
    /// </summary>
    internal static unsafe int eff(uint* piResult, uint iLeft, uint iRight)
    {
        ulong num = (ulong)iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }
    internal static unsafe int efg(uint* piResult, uint iLeft, uint iRight)
    {
        ulong num = (ulong)iLeft * (ulong)iRight;
        if (num > uint.MaxValue)
        {
            return -2147024362;
        }
        *piResult = (uint)num;
        return 0;
    }
    /// <summary>
    /// Raises a structured exception with the given code and flags and no arguments.
    /// </summary>
    internal static unsafe void efh(uint dwExceptionCode, uint dwExceptionFlags)
    {
        RaiseException(dwExceptionCode, dwExceptionFlags, 0U, null);
    }
    /// <summary>
    /// Only the one code tested here goes to AfxThrowMemoryException; every other result goes to
    /// AfxThrowOleException. efy passes this same code when a string copy fails.
    /// </summary>
    internal static void efi(int hr)
    {
        if (hr == -2147024882)
        {
            AfxThrowMemoryException();
        }
        AfxThrowOleException(hr);
    }
    /// <summary>
    /// Takes no action; the critical section is set up by efl and torn down by efm.
    /// </summary>
    internal static unsafe void efk(ATL.CComCriticalSection* self)
    {
    }
    /// <summary>
    /// Initializes the section through eql, passing zero for both extra arguments, and returns 0 on
    /// success. When eql returns 0, the last Win32 error is converted with the same formula as
    /// HRESULT_FROM_WIN32.
    /// </summary>
    internal static unsafe int efl(ATL.CComCriticalSection* self)
    {
        int result = 0;
        if (eql((_RTL_CRITICAL_SECTION*)self, 0U, 0U) == 0)
        {
            uint num = GetLastError();
            result = (int)(((int)num <= 0) ? num : ((num & 65535U) | 2147942400U));
        }
        return result;
    }
    /// <summary>
    /// Deletes the section and returns 0 unconditionally.
    /// </summary>
    internal static unsafe int efm(ATL.CComCriticalSection* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return 0;
    }
    /// <summary>
    /// The instance handle is read from byte offset 4 of the module object.
    /// </summary>
    internal static unsafe HINSTANCE__* efn(ATL.CAtlBaseModule* self)
    {
        return *(HINSTANCE__**)((byte*)self + 4);
    }
    /// <summary>
    /// Every heap call here and below uses the heap handle stored at byte offset 4, with zero
    /// flags.
    /// </summary>
    internal static unsafe void* efq(ATL.CWin32Heap* self, uint nBytes)
    {
        return HeapAlloc(*(void**)((byte*)self + 4), 0U, nBytes);
    }
    /// <summary>
    /// A null pointer skips HeapFree, so freeing null does nothing.
    /// </summary>
    internal static unsafe void efr(ATL.CWin32Heap* self, void* p)
    {
        if (p != null)
        {
            HeapFree(*(void**)((byte*)self + 4), 0U, p);
        }
    }
    /// <summary>
    /// Returns what HeapSize reports for p in the same heap, so p must come from that heap.
    /// </summary>
    internal static unsafe uint eft(ATL.CWin32Heap* self, void* p)
    {
        return HeapSize(*(void**)((byte*)self + 4), 0U, p);
    }
    /// <summary>
    /// Copies the source string into a new allocation owned by self. If the source held a string
    /// but the copy came back null, it raises through efi with the code efi maps to
    /// AfxThrowMemoryException. A null source simply leaves self null.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComBSTR* efy(ATL.CComBSTR* self, ATL.CComBSTR* src)
    {
        char* ptr = efz(src);
        *(char**)self = ptr;
        if (*(int*)src != 0 && ptr == null)
        {
            efi(-2147024882);
        }
        return self;
    }
    /// <summary>
    /// Duplicates by byte length rather than by characters, so embedded zero characters and odd
    /// byte counts survive the copy. A null string returns null without allocating.
    /// </summary>
    internal static unsafe char* efz(ATL.CComBSTR* self)
    {
        char* bstr = *(char**)self;
        char* result;
        if (bstr == null)
        {
            result = null;
        }
        else
        {
            result = SysAllocStringByteLen((sbyte*)bstr, SysStringByteLen(bstr));
        }
        return result;
    }
    /// <summary>
    /// True when no string pointer is held.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ega(ATL.CComBSTR* self)
    {
        return *(int*)self == 0;
    }
    /// <summary>
    /// Sets the type field to 0 first because VariantCopy clears its destination, and leftover
    /// bytes in a new target must not be treated as a value to free. On failure it stores type 10
    /// with the failure code at offset 8 and raises through efi.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CComVariant* ehh(ATL.CComVariant* self, ATL.CComVariant* varSrc)
    {
        *(short*)self = 0;
        int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = num;
            efi(num);
        }
        return self;
    }
    /// <summary>
    /// Returns VariantCopy's result without raising. ehj does the same copy, but on failure it
    /// records the error in the variant and raises through efi.
    /// </summary>
    internal static unsafe int ehi(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        return VariantCopy((tagVARIANT*)self, pSrc);
    }
    internal static unsafe void ehj(ATL.CComVariant* self, tagVARIANT* pSrc)
    {
        int num = VariantCopy((tagVARIANT*)self, pSrc);
        if (num < 0)
        {
            *(short*)self = 10;
            *(int*)((byte*)self + 8) = num;
            efi(num);
        }
    }
    /// <summary>
    /// Zeroes every field of the empty string data except the 32-bit field at offset 12, which is
    /// set to 2. ehm later stores the manager pointer in the first field.
    /// </summary>
    internal static unsafe ATL.CNilStringData* ehl(ATL.CNilStringData* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 12) = 2;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        *(short*)((byte*)self + 16) = 0;
        *(short*)((byte*)self + 18) = 0;
        return self;
    }
    internal static unsafe void ehm(ATL.CNilStringData* self, ATL.IAtlStringMgr* pMgr)
    {
        *(ATL.IAtlStringMgr**)self = pMgr;
    }
    /// <summary>
    /// Copies the 64-bit span value and returns self for chaining.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CFileTimeSpan* ehn(ATL.CFileTimeSpan* self, ATL.CFileTimeSpan* span)
    {
        *(long*)self = *(long*)span;
        return self;
    }
    /// <summary>
    /// Does no work and returns 0.
    /// </summary>
    internal static int _AfxInitManaged()
    {
        return 0;
    }
    /// <summary>
    /// Calls epd on the field at offset 20 of self and takes nothing from arSrc.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CArchive* eho(CArchive* self, CArchive* arSrc)
    {
        epd((ATL.ck*)((byte*)self + 20));
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe CDumpContext* ehp(CDumpContext* self, CDumpContext* dcSrc)
    {
        return self;
    }
    /// <summary>
    /// Transfers ownership: the source handle is cleared and self takes its value, so only one
    /// CHandle holds it afterward. ehs detaches in the same way, returning the handle and clearing
    /// self.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CHandle* ehq(ATL.CHandle* self, ATL.CHandle* h)
    {
        void* value = *(void**)h;
        *(void**)h = null;
        *(void**)self = value;
        return self;
    }
    internal static unsafe void ehr(ATL.CHandle* self, void* h)
    {
        *(void**)self = h;
    }
    internal static unsafe void* ehs(ATL.CHandle* self)
    {
        void* result = *(void**)self;
        *(void**)self = null;
        return result;
    }
    internal static unsafe ATL.CAtlReleaseManagedClassFactories* eic(ATL.CAtlReleaseManagedClassFactories* self)
    {
        return self;
    }
    /// <summary>
    /// Registers eif with _atexit_m so it runs at exit.
    /// </summary>
    internal static unsafe void eie()
    {
        _atexit_m(&eif);
    }
    /// <summary>
    /// Moves all three fields from key to self: the handle, the 32-bit value at offset 4 and the
    /// transaction manager pointer at offset 8. It then zeroes them in key. Reading all three
    /// before any write keeps assignment to itself intact.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe ATL.CRegKey* eig(ATL.CRegKey* self, ATL.CRegKey* key)
    {
        uint value = (uint)(*(int*)((byte*)key + 4));
        ATL.CAtlTransactionManager* value2 = *(ATL.CAtlTransactionManager**)((byte*)key + 8);
        HKEY__* value3 = *(HKEY__**)key;
        *(int*)key = 0;
        *(int*)((byte*)key + 4) = 0;
        *(int*)((byte*)key + 8) = 0;
        *(HKEY__**)self = value3;
        *(int*)((byte*)self + 4) = (int)value;
        *(ATL.CAtlTransactionManager**)((byte*)self + 8) = value2;
        return self;
    }
    /// <summary>
    /// Hands the handle to the caller and zeroes all three fields, so self no longer owns it; eii
    /// attaches a handle and zeroes the other two fields.
    /// </summary>
    internal static unsafe HKEY__* eih(ATL.CRegKey* self)
    {
        HKEY__* num = *(HKEY__**)self;
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return num;
    }
    internal static unsafe void eii(ATL.CRegKey* self, HKEY__* hKey)
    {
        *(HKEY__**)self = hKey;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }
    /// <summary>
    /// Rejects a null pointer, or a structure whose first field is not 44, with the same negative
    /// error. Otherwise it zeroes the field at offset 28 and initializes the critical section at
    /// offset 4 through efl, returning efl's result.
    /// </summary>
    internal static unsafe int eik(ATL._ATL_WIN_MODULE70* pWinModule)
    {
        if (pWinModule == null)
        {
            return -2147024809;
        }
        if (*(int*)pWinModule != 44)
        {
            return -2147024809;
        }
        *(int*)((byte*)pWinModule + 28) = 0;
        return efl((ATL.CComCriticalSection*)((byte*)pWinModule + 4));
    }
    internal static unsafe ATL.IAtlStringMgr* eis(ATL.CAtlStringMgr* self)
    {
        return (ATL.IAtlStringMgr*)self;
    }
    /// <summary>
    /// Both this and eix call ein; eix also sets bhq to true, while this method returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool eit()
    {
        ein();
        return true;
    }
    internal static unsafe void eix()
    {
        ein();
        bhq = true;
    }
    /// <summary>
    /// Checks nIndex against the count at offset 4 and returns a pointer to that 16-bit element of
    /// the buffer stored at offset 0; index 3 gives the buffer plus 6 bytes. An out-of-range or
    /// negative index raises a structured exception with flags 1 instead.
    /// </summary>
    internal static unsafe ushort* ejb(ATL.ps* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)self + 4))
        {
            return *(ushort**)self + nIndex;
        }
        RaiseException(3221225612U, 1U, 0U, null);
        return null;
    }
    /// <summary>
    /// Frees the buffer and zeroes the fields at offsets 0, 4 and 8; a null buffer skips the free
    /// but the other fields are still zeroed. elu calls this. eje zeroes the same fields without
    /// freeing, so it suits only storage that holds nothing yet.
    /// </summary>
    internal static unsafe void ejc(ATL.ps* self)
    {
        uint num = (uint)(*(int*)self);
        if (num != 0U)
        {
            free((void*)num);
            *(int*)self = 0;
        }
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
    }
    internal static unsafe int ejd(ATL.ps* self)
    {
        return *(int*)((byte*)self + 4);
    }
    internal static unsafe ATL.ps* eje(ATL.ps* self)
    {
        *(int*)self = 0;
        *(int*)((byte*)self + 4) = 0;
        *(int*)((byte*)self + 8) = 0;
        return self;
    }
    /// <summary>
    /// Calls ejs with true and 0.
    /// </summary>
    internal static unsafe void ejj(std.mk* self)
    {
        ejs(self, true, 0U);
    }
    /// <summary>
    /// Zeroes the fields at offsets 16 and 20 and calls ejs with false. It then calls eju with
    /// _Right, 0 and uint.MaxValue.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.mk* ejk(std.mk* self, std.mk* _Right)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        ejs(self, false, 0U);
        eju(self, _Right, 0U, uint.MaxValue);
        return self;
    }
    internal static unsafe std.rg* ejn(std.rg* self, std.rg* other, std._Nil nil)
    {
        return other;
    }
    /// <summary>
    /// Returns the address 16 bytes into the object, the field that ejq, ely and emd zero together
    /// with offset 20. etz returns the same field, ekb returns the offset-20 field, and ejt reads
    /// offset 16 of std.mk.
    /// </summary>
    internal static unsafe uint* ejo(std.ri* self)
    {
        return (uint*)self + 4U;
    }
    internal static unsafe std.rg* ejp(std.ri* self)
    {
        return (std.rg*)self;
    }
    internal static unsafe std.rg* eua(std.ri* self)
    {
        return (std.rg*)self;
    }
    internal static unsafe std.ri* ejq(std.ri* self, std.rj* _Al)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }
    internal static unsafe uint ejt(std.mk* self)
    {
        return (uint)(*(int*)((byte*)self + 16));
    }
    internal static unsafe std.rg* ejw(std.rw* self)
    {
        return (std.rg*)self;
    }
    internal static unsafe std.rg* euc(std.rw* self)
    {
        return (std.rg*)self;
    }
    internal static unsafe std.rj* ejy(std.rj* self, std.rj* _Al)
    {
        return self;
    }
    /// <summary>
    /// Releases _Count single bytes through een, as ekn also does. This pairs with ekq and eks,
    /// whose blocks of 4096 bytes or more are over-aligned and must come back through een.
    /// </summary>
    internal static unsafe void ejz(std.rg* self, sbyte* _Ptr, uint _Count)
    {
        een(_Ptr, _Count, 1U);
    }
    internal static unsafe std.rg* eka(std.rg* self, std.rj* _Right)
    {
        return self;
    }
    internal static unsafe uint* ekb(std.ri* self)
    {
        return (uint*)self + 5U;
    }
    internal static unsafe uint* etz(std.ri* self)
    {
        return (uint*)self + 4U;
    }
    internal static unsafe std.rx._Bxty* ekc(std.ri* self)
    {
        return (std.rx._Bxty*)self;
    }
    internal static unsafe std.rx* ekd(std.ri* self)
    {
        return (std.rx*)self;
    }
    internal static unsafe std.rx* eue(std.ri* self)
    {
        return (std.rx*)self;
    }
    internal static unsafe std.rx* ekj(std.rw* self)
    {
        return (std.rx*)self;
    }
    internal static unsafe std.rx* euf(std.rw* self)
    {
        return (std.rx*)self;
    }
    /// <summary>
    /// Returns uint.MaxValue - 1 without reading self, while ekp, ekr and ekt return uint.MaxValue.
    /// </summary>
    internal static unsafe uint ekl(std.mk* self)
    {
        return uint.MaxValue - 1U;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.rf* ekm(std.rf* self, std.rf* other)
    {
        return self;
    }
    internal static unsafe void ekn(std.rj* self, sbyte* _Ptr, uint _Count)
    {
        een(_Ptr, _Count, 1U);
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.rj* eko(std.rj* self, std.rj* other)
    {
        return self;
    }
    internal static unsafe uint ekp(std.rg* self, std._Nil nil)
    {
        return uint.MaxValue;
    }
    /// <summary>
    /// Allocates _Count bytes through eem with aligned allocation requested, so requests of 4096
    /// bytes or more come back 32-byte aligned; zero bytes yields null.
    /// </summary>
    internal static unsafe sbyte* ekq(std.rg* self, uint _Count)
    {
        return (sbyte*)eem(_Count, 1U, true);
    }
    internal static unsafe uint ekr(std.rj* _Al)
    {
        return uint.MaxValue;
    }
    internal static unsafe sbyte* eks(std.rj* self, uint _Count)
    {
        return (sbyte*)eem(_Count, 1U, true);
    }
    internal static unsafe uint ekt(std.rj* self)
    {
        return uint.MaxValue;
    }
    /// <summary>
    /// uint.MaxValue - tLeft &lt; tRight means the sum would wrap. Example: tLeft 4294967000 with
    /// tRight 400 leaves room for only 295, so it returns the negative error code and writes
    /// nothing. els is identical.
    /// </summary>
    internal static unsafe int eku(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }
    /// <summary>
    /// Each of these category constructors ignores the name and returns self unchanged.
    /// </summary>
    internal static unsafe ATL.sg* ekv(ATL.sg* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.si* ekw(ATL.si* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.sk* ekx(ATL.sk* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.sm* eky(ATL.sm* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.so* ekz(ATL.so* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.sq* ela(ATL.sq* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.ss* elb(ATL.ss* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.su* elc(ATL.su* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.sw* eld(ATL.sw* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.sy* ele(ATL.sy* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.ta* elf(ATL.ta* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tc* elg(ATL.tc* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.te* elh(ATL.te* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tg* eli(ATL.tg* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.ti* elj(ATL.ti* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tk* elk(ATL.tk* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tn* ell(ATL.tn* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tp* elm(ATL.tp* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tr* eln(ATL.tr* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tt* elo(ATL.tt* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tv* elp(ATL.tv* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tx* elq(ATL.tx* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe ATL.tz* elr(ATL.tz* self, char* pszCategoryName)
    {
        return self;
    }
    internal static unsafe int els(uint* ptResult, uint tLeft, uint tRight)
    {
        if (uint.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *ptResult = tLeft + tRight;
        return 0;
    }
    /// <summary>
    /// Signed form of the addition check. Example: tLeft 2147483000 with tRight 1000 leaves room
    /// for only 647, so it fails without writing.
    /// </summary>
    internal static unsafe int elt(int* ptResult, int tLeft, int tRight)
    {
        if (int.MaxValue - tLeft < tRight)
        {
            return -2147024362;
        }
        *(int*)ptResult = tLeft + tRight;
        return 0;
    }
    internal static unsafe void elu(ATL.ps* self)
    {
        ejc(self);
    }
    /// <summary>
    /// Rounds n up to a multiple of nAlign by adding nAlign - 1 and clearing the low bits, which
    /// works only when nAlign is a power of two. Example: n 10 with nAlign 8 gives 17, masked down
    /// to 16.
    /// </summary>
    internal static int elv(int n, uint nAlign)
    {
        return (int)((ulong)(nAlign + n - 1U) & (ulong)(nAlign - 1U ^ uint.MaxValue));
    }
    internal static unsafe std.rj* elx(std.rj* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// Zeroes the fields at offsets 16 and 20 and ignores the tag and allocator; emd does the same
    /// for std.rx.
    /// </summary>
    internal static unsafe std.rw* ely(std.rw* self, std._One_then_variadic_args_t tag, std.rj* _Val1)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }
    internal static unsafe void elz(std.rg* self, sbyte** _Ptr)
    {
    }
    internal static unsafe sbyte* ema(sbyte* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// Stores *value at _Ptr when _Ptr is non-null and does nothing otherwise. emk and emm follow
    /// the same rule, while elz, emh and eml take no action.
    /// </summary>
    internal static unsafe void emb(std.rg* self, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }
    internal static unsafe std.rx* emd(std.rx* self)
    {
        *(int*)((byte*)self + 16) = 0;
        *(int*)((byte*)self + 20) = 0;
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.rc* eme(std.rc* self, std.rc* other)
    {
        return self;
    }
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.re* emf(std.re* self, std.re* other)
    {
        return self;
    }
    internal static unsafe std.rj* emg(std.rj* _Arg)
    {
        return _Arg;
    }
    internal static unsafe void emh(std.rj* _Al, sbyte** _Ptr)
    {
    }
    internal static unsafe sbyte* emi(sbyte* _Val, std.al tag)
    {
        return _Val;
    }
    internal static unsafe sbyte** emj(sbyte** _Arg)
    {
        return _Arg;
    }
    internal static unsafe void emk(std.rj* _Al, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }
    internal static unsafe void eml(std.rj* self, sbyte** _Ptr)
    {
    }
    internal static unsafe void emm(std.rj* self, sbyte** _Ptr, sbyte** value)
    {
        if (_Ptr != null)
        {
            *_Ptr = *value;
        }
    }
    /// <summary>
    /// Records at offset 0 whether the module is a DLL and at offset 4 its instance handle, then
    /// calls InternalDllMain with reason 1 only for a DLL. emo reads both fields and makes the
    /// matching reason 0 call, so the pair brackets one lifetime.
    /// </summary>
    internal static unsafe PostDllMain* emn(PostDllMain* self)
    {
        *(int*)self = 0;
        *(int*)self = AfxIsModuleDll();
        HINSTANCE__* ptr = AfxGetInstanceHandleHelper();
        *(HINSTANCE__**)((byte*)self + 4) = ptr;
        if (*(int*)self != 0)
        {
            InternalDllMain(ptr, 1U, null);
        }
        return self;
    }
    internal static unsafe void emo(PostDllMain* self)
    {
        if (*(int*)self != 0)
        {
            InternalDllMain(*(HINSTANCE__**)((byte*)self + 4), 0U, null);
        }
    }
    /// <summary>
    /// Calls RawDllMain with reason 1 on construction; ems makes the matching call with reason 0.
    /// </summary>
    internal static unsafe PostRawDllMain* emr(PostRawDllMain* self)
    {
        RawDllMain(null, 1U, null);
        return self;
    }
    internal static unsafe void ems(PostRawDllMain* self)
    {
        RawDllMain(null, 0U, null);
    }
    /// <summary>
    /// Calls RawDllMain with reason 1 now and registers emu to make the reason 0 call at exit.
    /// </summary>
    internal static unsafe void emt()
    {
        RawDllMain(null, 1U, null);
        _atexit_m(&emu);
    }
    internal static unsafe void emu()
    {
        RawDllMain(null, 0U, null);
    }
    /// <summary>
    /// Always throws, carrying both exceptions; the emw overloads throw ModuleLoadException with or
    /// without an inner exception.
    /// </summary>
    internal static void emv(Exception innerException, Exception nestedException)
    {
        throw new d.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }
    internal static void emw(string errorMessage)
    {
        throw new d.ModuleLoadException(errorMessage);
    }
    internal static void emw(string errorMessage, Exception innerException)
    {
        throw new d.ModuleLoadException(errorMessage, innerException);
    }
    /// <summary>
    /// Adds the handler to the shared module uninitializer.
    /// </summary>
    internal static void emx(EventHandler handler)
    {
        d.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }
    /// <summary>
    /// Reads the native GUID field by field, in the same order as the Guid constructor's
    /// parameters. That is a 32-bit value at offset 0, two 16-bit values at offsets 4 and 6, then
    /// the eight bytes at offsets 8 to 15 in order.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Guid emy(_GUID* guid)
    {
        byte* bytes = (byte*)guid;
        return new Guid((uint)(*(int*)guid), *(ushort*)(bytes + 4), *(ushort*)(bytes + 6), bytes[8], bytes[9], bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15]);
    }
    /// <summary>
    /// Returns false while __scrt_native_dllmain_reason is 0 or 1 and true for any larger value.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        bool result;
        if (__scrt_native_dllmain_reason <= 1U)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result != false;
    }
    /// <summary>
    /// Ignores the cookie and returns 0; the KeepAlive call does not affect the result.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int enb(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }
    /// <summary>
    /// True when enc() holds and bla is false, or when end() holds, blh is false and the native
    /// startup state is zero.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ene()
    {
        return (enc() && !bla) || (end() && !blh && (int)__scrt_current_native_startup_state == 0);
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool enf()
    {
        return bky;
    }
    /// <summary>
    /// These reset methods each return one shared static to its starting value: two fields to 0,
    /// one flag to false and four progress fields to NotStarted.
    /// </summary>
    internal static void enh()
    {
        blc = 0;
    }
    internal static void eni()
    {
        bkw = 0;
    }
    internal static void enj()
    {
        blf = false;
    }
    internal static void enk()
    {
        blg = d.Progress.NotStarted;
    }
    internal static void enl()
    {
        bld = d.Progress.NotStarted;
    }
    internal static void enm()
    {
        bku = d.Progress.NotStarted;
    }
    internal static void enn()
    {
        bkx = d.Progress.NotStarted;
    }
    /// <summary>
    /// Passes the failure message for default appdomain initialization to eoe for this object, then
    /// calls eng.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void enp(d.LanguageSupport* self)
    {
        eoe((abp*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        eng();
    }
}

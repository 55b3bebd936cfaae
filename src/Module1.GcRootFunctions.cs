/*
 * Keeps managed interface objects reachable from native memory by storing GCHandle values as
 * 32-bit ints in the first four bytes at a pointer. For each interface kind, an Alloc method
 * creates a handle and writes its value into that slot. Get reads the handle's Target back, Has
 * tests that Target for null, and Free releases the handle and writes 0 into the slot. Reset
 * replaces the object behind an existing handle: unless the new object is the same reference, it
 * disposes an old IDisposable target and then stores the new one through Set, which rewrites
 * Target without creating a new handle. Short assignment methods wrap Reset and return the pointer
 * they were given, and every other call on a slot needs it to have been filled by Alloc and not
 * yet freed.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FreeTextFloatyHandle releases the handle whose value sits in the first four bytes at _this
	/// and then writes 0 there. It only frees the handle and never calls Dispose; disposing happens
	/// only in the Reset methods.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeTextFloatyHandle(ex* _this)
	{
		// The stored int is widened to an IntPtr and converted back to a GCHandle, reversing the
		// write made by AllocTextFloatyHandle.
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		// The handle is freed before the slot is cleared because its value is read from the slot;
		// clearing first would leave the handle allocated with no way to reach it.
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// AllocTextFloatyHandle allocates a Normal GCHandle for t, which keeps t alive for as long as
	/// the handle exists, and stores the handle value as a 32-bit int at value. Whatever the slot
	/// held before is overwritten without a Free call. It returns value unchanged so the call can
	/// be chained.
	/// </summary>
	internal static unsafe ex* AllocTextFloatyHandle(ex* value, EditorDotNet.ITextFloaty t)
	{
		// t may be null: the handle is still created, its Target is null, and HasTextFloatyTarget
		// then reports false.
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// HasTextFloatyTarget reads the msclr.ds memory through an ex* view of the same bytes. It
	/// returns true only when the handle's Target is non-null, and the MarshalAs attribute makes
	/// the result a one-byte boolean for native callers.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasTextFloatyTarget(msclr.ds* _this)
	{
		int result;
		// The slot must already hold a live handle from AllocTextFloatyHandle, and a handle whose
		// Target is null gives false.
		if (GetTextFloatyTarget((ex*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		// result is only ever 0 or 1, so the byte cast leaves it unchanged and the comparison
		// turns it into the bool.
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// cxs is the assignment form: it hands the new object to ResetTextFloatyRoot, which may
	/// dispose the old target, and returns _this so the result can serve as the assigned value.
	/// </summary>
	internal static unsafe msclr.ds* cxs(msclr.ds* _this, EditorDotNet.ITextFloaty _right)
	{
		ResetTextFloatyRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// GetPaintControlPropertiesTarget follows the same read path as the other getters. The int at
	/// the start of _this becomes an IntPtr, then a GCHandle, and the handle's Target is cast to
	/// the interface.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.IPaintControlPropertiesInterop GetPaintControlPropertiesTarget(ey* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		// This is an ordinary reference cast: a null Target gives null, and a stored object of
		// another type raises InvalidCastException.
		return (EditorDotNet.IPaintControlPropertiesInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Uses the same release path as FreeTextFloatyHandle, for the paint control properties slot,
	/// and leaves the slot holding 0.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreePaintControlPropertiesHandle(ey* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Uses the same allocation as AllocTextFloatyHandle for IPaintControlPropertiesInterop, and
	/// returns value itself.
	/// </summary>
	internal static unsafe ey* AllocPaintControlPropertiesHandle(ey* value, EditorDotNet.IPaintControlPropertiesInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Uses the same null test as HasTextFloatyTarget, reading the msclr.dt memory through an ey*
	/// view.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasPaintControlPropertiesTarget(msclr.dt* _this)
	{
		int result;
		if (GetPaintControlPropertiesTarget((ey*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// Assignment wrapper for the paint control properties root; ResetPaintControlPropertiesRoot
	/// does the dispose-and-replace work.
	/// </summary>
	internal static unsafe msclr.dt* cxx(msclr.dt* _this, EditorDotNet.IPaintControlPropertiesInterop _right)
	{
		ResetPaintControlPropertiesRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Getter for the paint properties handle: like the other getters it only reads the slot and
	/// allocates nothing.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.IPaintPropertiesInterop GetPaintPropertiesTarget(ez* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorDotNet.IPaintPropertiesInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the paint properties handle and clears its slot to 0.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreePaintPropertiesHandle(ez* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Roots t in a new handle and records the handle value in the ez slot.
	/// </summary>
	internal static unsafe ez* AllocPaintPropertiesHandle(ez* value, EditorDotNet.IPaintPropertiesInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Returns true while the paint properties handle points at an object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasPaintPropertiesTarget(msclr.du* _this)
	{
		int result;
		if (GetPaintPropertiesTarget((ez*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// cyc forwards to ResetPaintPropertiesRoot and returns the pointer it was given.
	/// </summary>
	internal static unsafe msclr.du* cyc(msclr.du* _this, EditorDotNet.IPaintPropertiesInterop _right)
	{
		ResetPaintPropertiesRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Crop floaty getter: reads the handle from the fa slot and returns its Target as ICropFloaty.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.ICropFloaty GetCropFloatyTarget(fa* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorDotNet.ICropFloaty) (gcHandle.Target);
	}
	/// <summary>
	/// Releases the crop floaty handle and zeroes its slot. After this, Get, Has, Set and Reset on
	/// the slot need a fresh AllocCropFloatyHandle first.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeCropFloatyHandle(fa* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates the crop floaty handle, and each such Alloc pairs with one FreeCropFloatyHandle.
	/// </summary>
	internal static unsafe fa* AllocCropFloatyHandle(fa* value, EditorDotNet.ICropFloaty t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Checks for a crop floaty target through the fa* view of the msclr.dv memory.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasCropFloatyTarget(msclr.dv* _this)
	{
		int result;
		if (GetCropFloatyTarget((fa*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// cyh wraps ResetCropFloatyRoot, so assigning the current object again disposes nothing.
	/// </summary>
	internal static unsafe msclr.dv* cyh(msclr.dv* _this, EditorDotNet.ICropFloaty _right)
	{
		ResetCropFloatyRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Share manager getter, using the same 32-bit slot layout.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe EditorShareManager.IEditorShareManagerInterop GetShareManagerTarget(fb* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorShareManager.IEditorShareManagerInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the share manager handle and then zeroes the slot, in that order.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeShareManagerHandle(fb* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates a handle for the share manager object and stores its value at value.
	/// </summary>
	internal static unsafe fb* AllocShareManagerHandle(fb* value, EditorShareManager.IEditorShareManagerInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Reports whether the share manager handle's Target is non-null.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasShareManagerTarget(msclr.dw* _this)
	{
		int result;
		if (GetShareManagerTarget((fb*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// cym forwards to ResetShareManagerRoot.
	/// </summary>
	internal static unsafe msclr.dw* cym(msclr.dw* _this, EditorShareManager.IEditorShareManagerInterop _right)
	{
		ResetShareManagerRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Video playback getter that reads the fc slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe VideoPlaybackControls.IVideoPlaybackInterop GetVideoPlaybackTarget(fc* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (VideoPlaybackControls.IVideoPlaybackInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the video playback handle without disposing its target, then zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeVideoPlaybackHandle(fc* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Roots a video playback object in a new handle.
	/// </summary>
	internal static unsafe fc* AllocVideoPlaybackHandle(fc* value, VideoPlaybackControls.IVideoPlaybackInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Null test for the video playback target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasVideoPlaybackTarget(msclr.dx* _this)
	{
		int result;
		if (GetVideoPlaybackTarget((fc*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// cyr forwards to ResetVideoPlaybackRoot.
	/// </summary>
	internal static unsafe msclr.dx* cyr(msclr.dx* _this, VideoPlaybackControls.IVideoPlaybackInterop _right)
	{
		ResetVideoPlaybackRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Zoom getter that reads the handle stored at the start of the fd memory.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Zoom.IZoomInterop GetZoomTarget(fd* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (Zoom.IZoomInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the zoom handle and writes 0 into the fd slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeZoomHandle(fd* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates the zoom handle and writes its value into the fd slot.
	/// </summary>
	internal static unsafe fd* AllocZoomHandle(fd* value, Zoom.IZoomInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Returns true while the zoom handle holds a non-null object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasZoomTarget(msclr.dy* _this)
	{
		int result;
		if (GetZoomTarget((fd*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// Assignment wrapper for the zoom root that returns _this after ResetZoomRoot has run.
	/// </summary>
	internal static unsafe msclr.dy* AssignZoomRoot(msclr.dy* _this, Zoom.IZoomInterop _right)
	{
		ResetZoomRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Bottom panel getter that reads the fe slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe BottomPanel.IBottomPanelInterop GetBottomPanelTarget(fe* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (BottomPanel.IBottomPanelInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the bottom panel handle and zeroes the slot.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeBottomPanelHandle(fe* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Roots a bottom panel object and records its handle at value.
	/// </summary>
	internal static unsafe fe* AllocBottomPanelHandle(fe* value, BottomPanel.IBottomPanelInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Null test for the bottom panel target through the fe* view.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasBottomPanelTarget(msclr.dz* _this)
	{
		int result;
		if (GetBottomPanelTarget((fe*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// Assignment wrapper for the bottom panel root.
	/// </summary>
	internal static unsafe msclr.dz* AssignBottomPanelRoot(msclr.dz* _this, BottomPanel.IBottomPanelInterop _right)
	{
		ResetBottomPanelRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Tools manager getter that reads the ff slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe ToolsManager.IToolsManagerInterop GetToolsManagerTarget(ff* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (ToolsManager.IToolsManagerInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the tools manager handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeToolsManagerHandle(ff* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates the tools manager handle.
	/// </summary>
	internal static unsafe ff* AllocToolsManagerHandle(ff* value, ToolsManager.IToolsManagerInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Reports whether the tools manager handle holds an object.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasToolsManagerTarget(msclr.ea* _this)
	{
		int result;
		if (GetToolsManagerTarget((ff*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// Assignment wrapper for the tools manager root.
	/// </summary>
	internal static unsafe msclr.ea* AssignToolsManagerRoot(msclr.ea* _this, ToolsManager.IToolsManagerInterop _right)
	{
		ResetToolsManagerRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// Panel getter that reads the fg slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Panels.IPanelInterop GetPanelTarget(fg* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (Panels.IPanelInterop) (gcHandle.Target);
	}
	/// <summary>
	/// Frees the panel handle and zeroes the slot.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreePanelHandle(fg* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates the panel handle.
	/// </summary>
	internal static unsafe fg* AllocPanelHandle(fg* value, Panels.IPanelInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Null test for the panel target.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean HasPanelTarget(msclr.eb* _this)
	{
		int result;
		if (GetPanelTarget((fg*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// Assignment wrapper for the panel root.
	/// </summary>
	internal static unsafe msclr.eb* AssignPanelRoot(msclr.eb* _this, Panels.IPanelInterop _right)
	{
		ResetPanelRoot(_this, _right);
		return _this;
	}
	/// <summary>
	/// ResetCreateGifDialogRoot swaps the object held by an existing handle. When the new object is
	/// the same reference as the current target nothing happens, so assigning an object again never
	/// disposes it. Otherwise a non-null IDisposable old target is disposed first, and then the
	/// handle's Target is pointed at _new_ptr, keeping the same handle.
	/// </summary>
	internal static unsafe void ResetCreateGifDialogRoot(msclr.cx* _this, EditorDotNet.CreateGifDialog.ICreateGifDialog _new_ptr)
	{
		// Both sides are cast to Object, so the test is reference identity. For example, current A
		// and new A makes no call; current A and new B disposes A, then stores B; current null and
		// new B only stores B.
		if ((Object) (GetCreateGifDialogTarget((ee*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetCreateGifDialogTarget((ee*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			// result is 1 only for a non-null current target, so a null target skips the dispose
			// step.
			if ((Byte) (result)!=0)
			{
				// The as-cast yields null for targets that do not implement IDisposable, and those
				// are replaced without any cleanup call.
				var o = GetCreateGifDialogTarget((ee*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// This runs after the dispose, so if Dispose throws, the handle keeps the old object.
			// Passing null clears the target but leaves the handle allocated.
			SetCreateGifDialogTarget((ee*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the delete file dialog slot.
	/// </summary>
	internal static unsafe void ResetDeleteFileDialogRoot(msclr.cy* _this, EditorDotNet.DeleteFileDialog.IDeleteFileDialog _new_ptr)
	{
		// Uses reference comparison as in ResetCreateGifDialogRoot: an identical object leaves the
		// slot untouched.
		if ((Object) (GetDeleteFileDialogTarget((ef*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetDeleteFileDialogTarget((ef*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetDeleteFileDialogTarget((ef*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetDeleteFileDialogTarget((ef*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the document size slot.
	/// </summary>
	internal static unsafe void ResetDocumentSizeRoot(msclr.cz* _this, EditorDotNet.DocumentSize.IDocumentSizeInterop _new_ptr)
	{
		if ((Object) (GetDocumentSizeTarget((eg*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetDocumentSizeTarget((eg*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			// Only a non-null target reaches the dispose step.
			if ((Byte) (result)!=0)
			{
				var o = GetDocumentSizeTarget((eg*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetDocumentSizeTarget((eg*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the progress bar slot.
	/// </summary>
	internal static unsafe void ResetProgressBarRoot(msclr.da* _this, EditorDotNet.EditorProgressBar.IEditorProgressBar _new_ptr)
	{
		if ((Object) (GetProgressBarTarget((eh*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetProgressBarTarget((eh*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetProgressBarTarget((eh*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetProgressBarTarget((eh*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the effects slot.
	/// </summary>
	internal static unsafe void ResetEffectsRoot(msclr.db* _this, EditorDotNet.Effects.IEffectsInterop _new_ptr)
	{
		if ((Object) (GetEffectsTarget((ei*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetEffectsTarget((ei*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetEffectsTarget((ei*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetEffectsTarget((ei*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the top panel slot.
	/// </summary>
	internal static unsafe void ResetTopPanelRoot(msclr.dd* _this, EditorDotNet.TopPanel.ITopPanelInterop _new_ptr)
	{
		if ((Object) (GetTopPanelTarget((ej*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetTopPanelTarget((ej*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetTopPanelTarget((ej*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetTopPanelTarget((ej*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the editor menu slot.
	/// </summary>
	internal static unsafe void ResetEditorMenuRoot(msclr.de* _this, EditorDotNet.TopPanel.IEditorMenuInterop _new_ptr)
	{
		if ((Object) (GetEditorMenuTarget((ek*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetEditorMenuTarget((ek*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetEditorMenuTarget((ek*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetEditorMenuTarget((ek*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the translation slot.
	/// </summary>
	internal static unsafe void ResetTranslationRoot(msclr.df* _this, EditorDotNet.Translation.ITranslationInterop _new_ptr)
	{
		if ((Object) (GetTranslationTarget((el*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetTranslationTarget((el*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetTranslationTarget((el*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetTranslationTarget((el*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the editor state manager slot.
	/// </summary>
	internal static unsafe void ResetEditorStateManagerRoot(msclr.dg* _this, EditorDotNet.Utils.IEditorStateManagerInterop _new_ptr)
	{
		if ((Object) (GetEditorStateManagerTarget((em*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetEditorStateManagerTarget((em*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetEditorStateManagerTarget((em*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetEditorStateManagerTarget((em*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the window command manager slot.
	/// </summary>
	internal static unsafe void ResetWindowCommandManagerRoot(msclr.dh* _this, EditorDotNet.Utils.IWindowCommandManagerInterop _new_ptr)
	{
		if ((Object) (GetWindowCommandManagerTarget((en*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetWindowCommandManagerTarget((en*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetWindowCommandManagerTarget((en*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetWindowCommandManagerTarget((en*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the side panel slot.
	/// </summary>
	internal static unsafe void ResetSidePanelRoot(msclr.di* _this, EditorDotNet.SidePanel.ISidePanelInterop _new_ptr)
	{
		if ((Object) (GetSidePanelTarget((eo*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetSidePanelTarget((eo*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetSidePanelTarget((eo*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetSidePanelTarget((eo*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the editor options slot.
	/// </summary>
	internal static unsafe void ResetEditorOptionsRoot(msclr.dj* _this, EditorDotNet.Options.IEditorOptionsInterop _new_ptr)
	{
		if ((Object) (GetEditorOptionsTarget((ep*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetEditorOptionsTarget((ep*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetEditorOptionsTarget((ep*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetEditorOptionsTarget((ep*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the details view slot.
	/// </summary>
	internal static unsafe void ResetDetailsViewRoot(msclr.dk* _this, EditorDotNet.DetailsView.IDetailsView _new_ptr)
	{
		if ((Object) (GetDetailsViewTarget((eq*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetDetailsViewTarget((eq*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetDetailsViewTarget((eq*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetDetailsViewTarget((eq*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the new image dialog slot.
	/// </summary>
	internal static unsafe void ResetNewImageDialogRoot(msclr.dl* _this, EditorDotNet.NewImageDialog.INewImageDialog _new_ptr)
	{
		if ((Object) (GetNewImageDialogTarget((er*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetNewImageDialogTarget((er*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetNewImageDialogTarget((er*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetNewImageDialogTarget((er*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the tagging slot.
	/// </summary>
	internal static unsafe void ResetTaggingRoot(msclr.dm* _this, EditorDotNet.Tagging.ITaggingInterop _new_ptr)
	{
		if ((Object) (GetTaggingTarget((es*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetTaggingTarget((es*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetTaggingTarget((es*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetTaggingTarget((es*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the theme manager slot.
	/// </summary>
	internal static unsafe void ResetThemeManagerRoot(msclr.dn* _this, EditorDotNet.IThemeManagerInterop _new_ptr)
	{
		if ((Object) (GetThemeManagerTarget((et*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetThemeManagerTarget((et*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetThemeManagerTarget((et*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetThemeManagerTarget((et*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the tool gallery manager slot.
	/// </summary>
	internal static unsafe void ResetToolGalleryManagerRoot(msclr.dp* _this, EditorDotNet.IInteropToolGalleryManager _new_ptr)
	{
		if ((Object) (GetToolGalleryManagerTarget((eu*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetToolGalleryManagerTarget((eu*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetToolGalleryManagerTarget((eu*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetToolGalleryManagerTarget((eu*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the quickstyles paint properties slot.
	/// </summary>
	internal static unsafe void ResetQuickstylesPaintPropertiesRoot(msclr.dq* _this, EditorDotNet.IQuickstylesPaintProperties _new_ptr)
	{
		if ((Object) (GetQuickstylesPaintPropertiesTarget((ev*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetQuickstylesPaintPropertiesTarget((ev*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetQuickstylesPaintPropertiesTarget((ev*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetQuickstylesPaintPropertiesTarget((ev*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the context menu slot.
	/// </summary>
	internal static unsafe void ResetContextMenuRoot(msclr.dr* _this, EditorDotNet.IInteropContextMenu _new_ptr)
	{
		if ((Object) (GetContextMenuTarget((ew*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetContextMenuTarget((ew*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetContextMenuTarget((ew*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetContextMenuTarget((ew*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the text floaty slot and is reached through cxs. It reads the
	/// msclr.ds memory through the same ex* view that HasTextFloatyTarget uses.
	/// </summary>
	internal static unsafe void ResetTextFloatyRoot(msclr.ds* _this, EditorDotNet.ITextFloaty _new_ptr)
	{
		if ((Object) (GetTextFloatyTarget((ex*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetTextFloatyTarget((ex*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			// The old target is disposed here and not in FreeTextFloatyHandle, so freeing a slot
			// without a Reset to null leaves its object undisposed.
			if ((Byte) (result)!=0)
			{
				var o = GetTextFloatyTarget((ex*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetTextFloatyTarget((ex*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the paint control properties slot and is reached through cxx.
	/// </summary>
	internal static unsafe void ResetPaintControlPropertiesRoot(msclr.dt* _this, EditorDotNet.IPaintControlPropertiesInterop _new_ptr)
	{
		if ((Object) (GetPaintControlPropertiesTarget((ey*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetPaintControlPropertiesTarget((ey*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetPaintControlPropertiesTarget((ey*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetPaintControlPropertiesTarget((ey*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the paint properties slot and is reached through cyc.
	/// </summary>
	internal static unsafe void ResetPaintPropertiesRoot(msclr.du* _this, EditorDotNet.IPaintPropertiesInterop _new_ptr)
	{
		if ((Object) (GetPaintPropertiesTarget((ez*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetPaintPropertiesTarget((ez*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetPaintPropertiesTarget((ez*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetPaintPropertiesTarget((ez*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the crop floaty slot and is reached through cyh.
	/// </summary>
	internal static unsafe void ResetCropFloatyRoot(msclr.dv* _this, EditorDotNet.ICropFloaty _new_ptr)
	{
		if ((Object) (GetCropFloatyTarget((fa*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetCropFloatyTarget((fa*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetCropFloatyTarget((fa*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetCropFloatyTarget((fa*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the share manager slot and is reached through cym.
	/// </summary>
	internal static unsafe void ResetShareManagerRoot(msclr.dw* _this, EditorShareManager.IEditorShareManagerInterop _new_ptr)
	{
		if ((Object) (GetShareManagerTarget((fb*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetShareManagerTarget((fb*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetShareManagerTarget((fb*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetShareManagerTarget((fb*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Runs the same swap for the video playback slot and is reached through cyr.
	/// </summary>
	internal static unsafe void ResetVideoPlaybackRoot(msclr.dx* _this, VideoPlaybackControls.IVideoPlaybackInterop _new_ptr)
	{
		if ((Object) (GetVideoPlaybackTarget((fc*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetVideoPlaybackTarget((fc*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetVideoPlaybackTarget((fc*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			SetVideoPlaybackTarget((fc*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for zoom, reached through AssignZoomRoot.
	/// </summary>
	internal static unsafe void ResetZoomRoot(msclr.dy* _this, Zoom.IZoomInterop _new_ptr)
	{
		// An identical object skips both the dispose and the store.
		if ((Object) (GetZoomTarget((fd*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetZoomTarget((fd*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetZoomTarget((fd*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// Storing null here clears the zoom target, and HasZoomTarget then reports false.
			SetZoomTarget((fd*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the bottom panel, reached through AssignBottomPanelRoot.
	/// </summary>
	internal static unsafe void ResetBottomPanelRoot(msclr.dz* _this, BottomPanel.IBottomPanelInterop _new_ptr)
	{
		// A non-identical new object triggers the dispose-then-store sequence.
		if ((Object) (GetBottomPanelTarget((fe*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetBottomPanelTarget((fe*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetBottomPanelTarget((fe*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// Reuses the existing bottom panel handle, so the slot value does not change.
			SetBottomPanelTarget((fe*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the tools manager, reached through AssignToolsManagerRoot.
	/// </summary>
	internal static unsafe void ResetToolsManagerRoot(msclr.ea* _this, ToolsManager.IToolsManagerInterop _new_ptr)
	{
		// Uses reference identity; the interface type has no say in the comparison.
		if ((Object) (GetToolsManagerTarget((ff*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetToolsManagerTarget((ff*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetToolsManagerTarget((ff*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// The tools manager handle stays allocated whatever object, or null, is stored.
			SetToolsManagerTarget((ff*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for panels, reached through AssignPanelRoot.
	/// </summary>
	internal static unsafe void ResetPanelRoot(msclr.eb* _this, Panels.IPanelInterop _new_ptr)
	{
		// Uses reference comparison as in the other Reset methods.
		if ((Object) (GetPanelTarget((fg*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (GetPanelTarget((fg*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = GetPanelTarget((fg*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// The old panel object has already been disposed by this point if it implemented
			// IDisposable.
			SetPanelTarget((fg*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// SetCreateGifDialogTarget reads the handle from the first four bytes at value and points its
	/// Target at t, without allocating or freeing a handle. GCHandle is a struct, but setting
	/// Target updates the runtime's handle entry, so later reads of the same slot see t even though
	/// only a local copy is changed. It returns value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ee* SetCreateGifDialogTarget(ee* value, EditorDotNet.CreateGifDialog.ICreateGifDialog t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		// The previous target is not disposed here; ResetCreateGifDialogRoot does that before
		// calling this.
		gcHandle.Target=t;
		return value;
	}
	/// <summary>
	/// Sets the delete file dialog target in place; the slot must hold a live handle.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ef* SetDeleteFileDialogTarget(ef* value, EditorDotNet.DeleteFileDialog.IDeleteFileDialog t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
	/// <summary>
	/// Sets the document size target in place without changing the slot's stored value.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe eg* SetDocumentSizeTarget(eg* value, EditorDotNet.DocumentSize.IDocumentSizeInterop t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
	/// <summary>
	/// Sets the progress bar target in place, where a null t leaves the handle allocated with no
	/// object.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe eh* SetProgressBarTarget(eh* value, EditorDotNet.EditorProgressBar.IEditorProgressBar t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
}

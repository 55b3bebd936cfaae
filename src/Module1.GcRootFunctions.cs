using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void cxp(ex* _this)
	{
		// The first four bytes of the native object hold a GCHandle stored as a 32-bit int. This
		// method reads it, frees the handle and writes zero back into the slot.
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		// Freeing the handle releases the managed object for collection. The slot must hold a live
		// handle here. Calling this a second time reads the zero written below, and converting
		// zero back to a GCHandle throws instead of freeing anything.
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	/// <summary>
	/// Allocates a new normal GCHandle for t and writes it into the first four bytes of value,
	/// overwriting whatever was there. The handle keeps t alive until the matching free method
	/// runs, so each call must be paired with exactly one free. A null t still gets a handle whose
	/// Target is null.
	/// </summary>
	internal static unsafe ex* cxq(ex* value, EditorDotNet.ITextFloaty t)
	{
		// The handle is cast to object first so the interface reference itself is what gets pinned
		// in the table. This handle is a normal handle, not a pinned one, so the object may still
		// move in memory.
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	/// <summary>
	/// Reports whether a managed object is currently set. It returns false when the handle's Target
	/// is null, for example after a null was assigned. The slot must still hold a live handle,
	/// because a zero slot throws when it is read. The result is marshalled as a single byte, so
	/// native code sees 0 or 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cxr(msclr.ds* _this)
	{
		int result;
		if (cxo((ex*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		// Narrowing to a byte before comparing keeps the returned value strictly 0 or 1 for the
		// one-byte marshalling.
		return (Byte) (result)!=0;
	}
	/// <summary>
	/// This is assignment: it replaces the held object through the swap routine and returns the
	/// same native object, so assignments can be chained.
	/// </summary>
	internal static unsafe msclr.ds* cxs(msclr.ds* _this, EditorDotNet.ITextFloaty _right)
	{
		daf(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.IPaintControlPropertiesInterop cxt(ey* _this)
	{
		// This getter reads the handle back out of the first four bytes. A slot that was never
		// allocated, or one that has already been freed and zeroed, makes the conversion throw
		// rather than return null.
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		// Only the Target is returned. The handle stays allocated and keeps ownership of the
		// object.
		return (EditorDotNet.IPaintControlPropertiesInterop) (gcHandle.Target);
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void cxu(ey* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe ey* cxv(ey* value, EditorDotNet.IPaintControlPropertiesInterop t)
	{
		// Same rule as the other allocators: this creates one new handle that must be freed
		// exactly once. The previous slot content is overwritten without being freed.
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cxw(msclr.dt* _this)
	{
		int result;
		if (cxt((ey*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dt* cxx(msclr.dt* _this, EditorDotNet.IPaintControlPropertiesInterop _right)
	{
		dag(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.IPaintPropertiesInterop cxy(ez* _this)
	{
		// Reads the paint properties handle from the first four bytes. The slot must be non-zero.
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorDotNet.IPaintPropertiesInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void cxz(ez* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		// Frees the handle, and the zero written next marks the slot as empty. The slot must not
		// be read again until a new allocation fills it.
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe ez* cya(ez* value, EditorDotNet.IPaintPropertiesInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cyb(msclr.du* _this)
	{
		int result;
		if (cxy((ez*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.du* cyc(msclr.du* _this, EditorDotNet.IPaintPropertiesInterop _right)
	{
		dah(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe EditorDotNet.ICropFloaty cyd(fa* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorDotNet.ICropFloaty) (gcHandle.Target);
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void cye(fa* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fa* cyf(fa* value, EditorDotNet.ICropFloaty t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cyg(msclr.dv* _this)
	{
		int result;
		if (cyd((fa*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dv* cyh(msclr.dv* _this, EditorDotNet.ICropFloaty _right)
	{
		dai(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe EditorShareManager.IEditorShareManagerInterop cyi(fb* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (EditorShareManager.IEditorShareManagerInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void cyj(fb* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fb* cyk(fb* value, EditorShareManager.IEditorShareManagerInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cyl(msclr.dw* _this)
	{
		int result;
		if (cyi((fb*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dw* cym(msclr.dw* _this, EditorShareManager.IEditorShareManagerInterop _right)
	{
		daj(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe VideoPlaybackControls.IVideoPlaybackInterop cyn(fc* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (VideoPlaybackControls.IVideoPlaybackInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void cyo(fc* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fc* cyp(fc* value, VideoPlaybackControls.IVideoPlaybackInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cyq(msclr.dx* _this)
	{
		int result;
		if (cyn((fc*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dx* cyr(msclr.dx* _this, VideoPlaybackControls.IVideoPlaybackInterop _right)
	{
		dak(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe Zoom.IZoomInterop cys(fd* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (Zoom.IZoomInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void cyt(fd* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fd* cyu(fd* value, Zoom.IZoomInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cyv(msclr.dy* _this)
	{
		int result;
		if (cys((fd*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dy* cyw(msclr.dy* _this, Zoom.IZoomInterop _right)
	{
		dal(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe BottomPanel.IBottomPanelInterop cyx(fe* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (BottomPanel.IBottomPanelInterop) (gcHandle.Target);
	}
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void cyy(fe* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fe* cyz(fe* value, BottomPanel.IBottomPanelInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean cza(msclr.dz* _this)
	{
		int result;
		if (cyx((fe*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.dz* czb(msclr.dz* _this, BottomPanel.IBottomPanelInterop _right)
	{
		dam(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe ToolsManager.IToolsManagerInterop czc(ff* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (ToolsManager.IToolsManagerInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void czd(ff* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe ff* cze(ff* value, ToolsManager.IToolsManagerInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean czf(msclr.ea* _this)
	{
		int result;
		if (czc((ff*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.ea* czg(msclr.ea* _this, ToolsManager.IToolsManagerInterop _right)
	{
		dan(_this, _right);
		return _this;
	}
	[SecuritySafeCritical]
	internal static unsafe Panels.IPanelInterop czh(fg* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		return (Panels.IPanelInterop) (gcHandle.Target);
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void czi(fg* _this)
	{
		var intPtr = new IntPtr((int) (*(int*)(_this)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Free();
		*(int*)(_this)=0;
	}
	internal static unsafe fg* czj(fg* value, Panels.IPanelInterop t)
	{
		var intPtr = (IntPtr) (GCHandle.Alloc((Object)(t)));
		*(int*)(value)=(int) (intPtr.ToPointer());
		return value;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe Boolean czk(msclr.eb* _this)
	{
		int result;
		if (czh((fg*)(_this))==null)
		{
			result=0;
		}
		else
		{
			result=1;
		}
		return (Byte) (result)!=0;
	}
	internal static unsafe msclr.eb* czl(msclr.eb* _this, Panels.IPanelInterop _right)
	{
		dao(_this, _right);
		return _this;
	}
	/// <summary>
	/// This swap runs in a fixed order: compare, dispose the old object, then retarget the existing
	/// handle. The handle value in native memory never changes, so native copies of the slot stay
	/// valid across assignments.
	/// </summary>
	internal static unsafe void czm(msclr.cx* _this, EditorDotNet.CreateGifDialog.ICreateGifDialog _new_ptr)
	{
		// The comparison is by reference identity through object. Assigning the instance that is
		// already held does nothing, which keeps it from being disposed while it is still in use.
		if ((Object) (ctx((ee*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			// A null current target counts as "not set", so there is nothing to dispose when the
			// slot holds no object.
			if (ctx((ee*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			// Disposal happens before the new object is stored. If Dispose throws, the handle
			// still points at the old object and the new one is not stored.
			if ((Byte) (result)!=0)
			{
				// The held object is disposed only if it implements IDisposable. Other objects are
				// simply dropped from the handle and left to the garbage collector.
				var o = ctx((ee*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			// This retargets the existing handle instead of allocating a new one, so no handle is
			// leaked or freed here. Passing null leaves the handle allocated with a null Target,
			// and the has-value check then returns false.
			dap((ee*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czn(msclr.cy* _this, EditorDotNet.DeleteFileDialog.IDeleteFileDialog _new_ptr)
	{
		if ((Object) (cuc((ef*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cuc((ef*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cuc((ef*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			daq((ef*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czo(msclr.cz* _this, EditorDotNet.DocumentSize.IDocumentSizeInterop _new_ptr)
	{
		if ((Object) (cuh((eg*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cuh((eg*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cuh((eg*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dar((eg*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czp(msclr.da* _this, EditorDotNet.EditorProgressBar.IEditorProgressBar _new_ptr)
	{
		if ((Object) (cum((eh*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cum((eh*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cum((eh*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			das((eh*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czq(msclr.db* _this, EditorDotNet.Effects.IEffectsInterop _new_ptr)
	{
		if ((Object) (cur((ei*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cur((ei*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cur((ei*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dat((ei*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czr(msclr.dd* _this, EditorDotNet.TopPanel.ITopPanelInterop _new_ptr)
	{
		if ((Object) (cuw((ej*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cuw((ej*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cuw((ej*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dau((ej*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czs(msclr.de* _this, EditorDotNet.TopPanel.IEditorMenuInterop _new_ptr)
	{
		if ((Object) (cvb((ek*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cvb((ek*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cvb((ek*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dav((ek*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czt(msclr.df* _this, EditorDotNet.Translation.ITranslationInterop _new_ptr)
	{
		if ((Object) (cvg((el*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cvg((el*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cvg((el*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			daw((el*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czu(msclr.dg* _this, EditorDotNet.Utils.IEditorStateManagerInterop _new_ptr)
	{
		if ((Object) (cvl((em*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cvl((em*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cvl((em*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dax((em*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czv(msclr.dh* _this, EditorDotNet.Utils.IWindowCommandManagerInterop _new_ptr)
	{
		if ((Object) (cvq((en*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cvq((en*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cvq((en*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			day((en*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czw(msclr.di* _this, EditorDotNet.SidePanel.ISidePanelInterop _new_ptr)
	{
		if ((Object) (cvv((eo*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cvv((eo*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cvv((eo*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			daz((eo*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czx(msclr.dj* _this, EditorDotNet.Options.IEditorOptionsInterop _new_ptr)
	{
		if ((Object) (cwa((ep*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwa((ep*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwa((ep*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dba((ep*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czy(msclr.dk* _this, EditorDotNet.DetailsView.IDetailsView _new_ptr)
	{
		if ((Object) (cwf((eq*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwf((eq*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwf((eq*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbb((eq*)(_this), _new_ptr);
		}
	}
	internal static unsafe void czz(msclr.dl* _this, EditorDotNet.NewImageDialog.INewImageDialog _new_ptr)
	{
		if ((Object) (cwk((er*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwk((er*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwk((er*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbc((er*)(_this), _new_ptr);
		}
	}
	internal static unsafe void daa(msclr.dm* _this, EditorDotNet.Tagging.ITaggingInterop _new_ptr)
	{
		if ((Object) (cwp((es*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwp((es*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwp((es*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbd((es*)(_this), _new_ptr);
		}
	}
	internal static unsafe void dab(msclr.dn* _this, EditorDotNet.IThemeManagerInterop _new_ptr)
	{
		if ((Object) (cwu((et*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwu((et*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwu((et*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbe((et*)(_this), _new_ptr);
		}
	}
	internal static unsafe void dac(msclr.dp* _this, EditorDotNet.IInteropToolGalleryManager _new_ptr)
	{
		if ((Object) (cwz((eu*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cwz((eu*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cwz((eu*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbf((eu*)(_this), _new_ptr);
		}
	}
	internal static unsafe void dad(msclr.dq* _this, EditorDotNet.IQuickstylesPaintProperties _new_ptr)
	{
		if ((Object) (cxe((ev*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cxe((ev*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cxe((ev*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbg((ev*)(_this), _new_ptr);
		}
	}
	internal static unsafe void dae(msclr.dr* _this, EditorDotNet.IInteropContextMenu _new_ptr)
	{
		if ((Object) (cxj((ew*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cxj((ew*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cxj((ew*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbh((ew*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same compare, dispose and retarget sequence used for the text floaty. The
	/// assignment operator at cxs reaches it.
	/// </summary>
	internal static unsafe void daf(msclr.ds* _this, EditorDotNet.ITextFloaty _new_ptr)
	{
		if ((Object) (cxo((ex*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cxo((ex*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cxo((ex*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbi((ex*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for paint control properties, reached through cxx.
	/// </summary>
	internal static unsafe void dag(msclr.dt* _this, EditorDotNet.IPaintControlPropertiesInterop _new_ptr)
	{
		if ((Object) (cxt((ey*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cxt((ey*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cxt((ey*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbj((ey*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for paint properties, reached through cyc.
	/// </summary>
	internal static unsafe void dah(msclr.du* _this, EditorDotNet.IPaintPropertiesInterop _new_ptr)
	{
		if ((Object) (cxy((ez*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cxy((ez*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cxy((ez*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbk((ez*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the crop floaty, reached through cyh.
	/// </summary>
	internal static unsafe void dai(msclr.dv* _this, EditorDotNet.ICropFloaty _new_ptr)
	{
		if ((Object) (cyd((fa*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cyd((fa*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cyd((fa*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbl((fa*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the share manager, reached through cym.
	/// </summary>
	internal static unsafe void daj(msclr.dw* _this, EditorShareManager.IEditorShareManagerInterop _new_ptr)
	{
		if ((Object) (cyi((fb*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cyi((fb*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cyi((fb*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbm((fb*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for video playback, reached through cyr.
	/// </summary>
	internal static unsafe void dak(msclr.dx* _this, VideoPlaybackControls.IVideoPlaybackInterop _new_ptr)
	{
		if ((Object) (cyn((fc*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cyn((fc*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cyn((fc*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbn((fc*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for zoom, reached through cyw.
	/// </summary>
	internal static unsafe void dal(msclr.dy* _this, Zoom.IZoomInterop _new_ptr)
	{
		if ((Object) (cys((fd*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cys((fd*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cys((fd*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbo((fd*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the bottom panel, reached through czb.
	/// </summary>
	internal static unsafe void dam(msclr.dz* _this, BottomPanel.IBottomPanelInterop _new_ptr)
	{
		if ((Object) (cyx((fe*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (cyx((fe*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = cyx((fe*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbp((fe*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for the tools manager, reached through czg.
	/// </summary>
	internal static unsafe void dan(msclr.ea* _this, ToolsManager.IToolsManagerInterop _new_ptr)
	{
		if ((Object) (czc((ff*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (czc((ff*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = czc((ff*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbq((ff*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// This is the same swap sequence for panels, reached through czl.
	/// </summary>
	internal static unsafe void dao(msclr.eb* _this, Panels.IPanelInterop _new_ptr)
	{
		if ((Object) (czh((fg*)(_this)))!=(Object) (_new_ptr))
		{
			int result;
			if (czh((fg*)(_this))==null)
			{
				result=0;
			}
			else
			{
				result=1;
			}
			if ((Byte) (result)!=0)
			{
				var o = czh((fg*)(_this)) as IDisposable;
				if (o!=null)
				{
					o.Dispose();
				}
			}
			dbr((fg*)(_this), _new_ptr);
		}
	}
	/// <summary>
	/// Replaces the Target of the handle already stored in value. The slot must hold a live handle,
	/// so allocation must come first. The handle number is unchanged, and the object it referred to
	/// before is no longer kept alive by it.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ee* dap(ee* value, EditorDotNet.CreateGifDialog.ICreateGifDialog t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		// Setting Target directly means any earlier Dispose is the caller's job, which the swap
		// methods do before calling this.
		gcHandle.Target=t;
		// Returns the same native pointer so calls can be chained, in the same way as the
		// allocators.
		return value;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe ef* daq(ef* value, EditorDotNet.DeleteFileDialog.IDeleteFileDialog t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe eg* dar(eg* value, EditorDotNet.DocumentSize.IDocumentSizeInterop t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe eh* das(eh* value, EditorDotNet.EditorProgressBar.IEditorProgressBar t)
	{
		var intPtr = new IntPtr((int) (*(int*)(value)));
		var gcHandle = (GCHandle) (intPtr);
		gcHandle.Target=t;
		return value;
	}
}

using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Each paint-property thunk looks up its managed target from the address four bytes past self,
	/// casts it to IPaintPropertiesInterop and passes the one argument through unchanged. The thunk
	/// holds no reference of its own, so the lookup runs again on every call. The cast is an
	/// explicit reference cast: a target that does not implement the interface throws
	/// InvalidCastException. A null target passes the cast and then throws NullReferenceException
	/// on the call.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetBlurType(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.BlurType.BlurType type)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetBlurType(type);
		return;
	}

	/// <summary>
	/// The intensity reaches the managed SetBlurIntensity exactly as the native caller sent it.
	/// This layer does no clamping or validation, so any range rule for the value belongs to the
	/// managed implementation.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetBlurIntensity(GeneratedClasses.CQuickstylesPaintProperties* self, int intensity)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetBlurIntensity(intensity);
		return;
	}

	/// <summary>
	/// The alignment value is handed to the managed setter with no mapping between enum types. The
	/// native caller and the managed side therefore rely on this one enum's numbering.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetToolTextHAlign(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.ToolTextHAlign.ToolTextHAlign align)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetToolTextHAlign(align);
		return;
	}

	/// <summary>
	/// Vertical alignment is set by its own call, separate from the horizontal setter above.
	/// Changing one alignment here never touches the other.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetToolTextVAlign(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.ToolTextVAlign.ToolTextVAlign align)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetToolTextVAlign(align);
		return;
	}

	/// <summary>
	/// Both components travel together in a single call, so one update replaces the whole
	/// direction. The doubles are not normalized here: a call with (3, 4) reaches
	/// SetShadowDirection as (3, 4), not as (0.6, 0.8).
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetShadowDirection(GeneratedClasses.CQuickstylesPaintProperties* self, double x, double y)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetShadowDirection(x, y);
		return;
	}

	/// <summary>
	/// The tolerance is an int forwarded as is; the thunk adds no clamping.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetTolerance(GeneratedClasses.CQuickstylesPaintProperties* self, int tolerance)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetTolerance(tolerance);
		return;
	}

	/// <summary>
	/// With UnmanagedType.U1 the flag crosses as a single byte: zero becomes false and any nonzero
	/// byte becomes true. The native side must therefore pass a one-byte boolean, not a four-byte
	/// one.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetAntialiasing(GeneratedClasses.CQuickstylesPaintProperties* self, [MarshalAs(UnmanagedType.U1)] bool antialiasing)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetAntialiasing(antialiasing);
		return;
	}

	/// <summary>
	/// StringFromCString runs before the managed setter is called, so SetStampFile receives the
	/// converted value rather than the native pointer. stampFile has to remain readable until that
	/// conversion finishes.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetStampFile(GeneratedClasses.CQuickstylesPaintProperties* self, ATL.ck* stampFile)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetStampFile(StringFromCString(stampFile));
		return;
	}

	/// <summary>
	/// The start width and end width are separate settings. This thunk changes only the start width
	/// and leaves the end width, set by the next thunk, as it was.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetArrowStartWidth(GeneratedClasses.CQuickstylesPaintProperties* self, int newW)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetArrowStartWidth(newW);
		return;
	}

	/// <summary>
	/// This is the counterpart of SetArrowStartWidth. A caller that wants both ends changed must
	/// make both calls.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetArrowEndWidth(GeneratedClasses.CQuickstylesPaintProperties* self, int newW)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetArrowEndWidth(newW);
		return;
	}

	/// <summary>
	/// The gradient flag crosses as one byte under the U1 marshaling rule, the same as the other
	/// boolean setters here.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetCalloutGradient(GeneratedClasses.CQuickstylesPaintProperties* self, [MarshalAs(UnmanagedType.U1)] bool gradient)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetCalloutGradient(gradient);
		return;
	}

	/// <summary>
	/// The vector flag is forwarded as is. Whatever it changes happens inside the managed
	/// SetCreateAsVector, not here.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetCreateAsVector(GeneratedClasses.CQuickstylesPaintProperties* self, [MarshalAs(UnmanagedType.U1)] bool vector)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetCreateAsVector(vector);
		return;
	}

	/// <summary>
	/// Opacity arrives as a plain int with no range check in this layer.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetShadowOpacity(GeneratedClasses.CQuickstylesPaintProperties* self, int opacity)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetShadowOpacity(opacity);
		return;
	}

	/// <summary>
	/// Shadow blur is stored apart from the general blur intensity above. Each of the two has its
	/// own setter and its own call.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetShadowBlur(GeneratedClasses.CQuickstylesPaintProperties* self, int blur)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetShadowBlur(blur);
		return;
	}

	/// <summary>
	/// The cut-out style enum is forwarded without translation.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetCutOutStyle(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.CutOutType.CutOutType cutoutStyle)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetCutOutStyle(cutoutStyle);
		return;
	}

	/// <summary>
	/// The scale is an int and is not validated here. Zero or negative values reach the managed
	/// SetMagnifyScale untouched.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetMagnifyScale(GeneratedClasses.CQuickstylesPaintProperties* self, int scale)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetMagnifyScale(scale);
		return;
	}

	/// <summary>
	/// The magic wand and magic lasso keep separate tolerances. Each has its own thunk, so setting
	/// one leaves the other as it was.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionMagicWandTolerance(GeneratedClasses.CQuickstylesPaintProperties* self, int selectionMagicWandTolerance)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionMagicWandTolerance(selectionMagicWandTolerance);
		return;
	}

	/// <summary>
	/// This sets only the lasso tolerance, the counterpart of the wand tolerance above.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionMagicLassoTolerance(GeneratedClasses.CQuickstylesPaintProperties* self, int selectionMagicLassoTolerance)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionMagicLassoTolerance(selectionMagicLassoTolerance);
		return;
	}

	internal unsafe static void CQuickstylesPaintProperties_SetGlobalColorSelection(GeneratedClasses.CQuickstylesPaintProperties* self, [MarshalAs(UnmanagedType.U1)] bool @global)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetGlobalColorSelection(@global);
		return;
	}

	/// <summary>
	/// The lasso-mode flag is forwarded alone; the lasso tolerance is set separately by its own
	/// thunk.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetIsLassoMode(GeneratedClasses.CQuickstylesPaintProperties* self, [MarshalAs(UnmanagedType.U1)] bool isLassoMode)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetIsLassoMode(isLassoMode);
		return;
	}

	/// <summary>
	/// Fill type and fill preset are set by two independent calls. This one passes only the fill
	/// type.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionFillType(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.SelectionFillOptions.SelectionFillOptions bgFill)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionFillType(bgFill);
		return;
	}

	/// <summary>
	/// The preset enum is forwarded without mapping to another enum.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionFillPreset(GeneratedClasses.CQuickstylesPaintProperties* self, GeneratedEnums.SelectionFillPresets.SelectionFillPresets preset)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionFillPreset(preset);
		return;
	}

	/// <summary>
	/// Detail and quality are separate ints, each with its own thunk and no range check here.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionExemplarDetail(GeneratedClasses.CQuickstylesPaintProperties* self, int selectionExemplarDetail)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionExemplarDetail(selectionExemplarDetail);
		return;
	}

	/// <summary>
	/// This is the quality counterpart of SetSelectionExemplarDetail.
	/// </summary>
	internal unsafe static void CQuickstylesPaintProperties_SetSelectionExemplarQuality(GeneratedClasses.CQuickstylesPaintProperties* self, int selectionExemplarQuality)
	{
		((EditorDotNet.IPaintPropertiesInterop)GetQuickstylesPaintPropertiesTarget((ev*)((nint)self + 4))).SetSelectionExemplarQuality(selectionExemplarQuality);
		return;
	}

	/// <summary>
	/// The gallery target is used without an interface cast, unlike the paint-property thunks
	/// above. The method is called directly on whatever GetToolGalleryManagerTarget returns.
	/// </summary>
	internal unsafe static void CInteropToolGalleryManager_SaveQuickstyles(GeneratedClasses.CInteropToolGalleryManager* self)
	{
		GetToolGalleryManagerTarget((eu*)((nint)self + 4)).SaveQuickstyles();
		return;
	}

	/// <summary>
	/// The directory is converted with StringFromCString before AddStampCategory runs, so the
	/// native buffer only needs to stay valid for that conversion.
	/// </summary>
	internal unsafe static void CInteropToolGalleryManager_AddStampCategory(GeneratedClasses.CInteropToolGalleryManager* self, ATL.ck* directory)
	{
		GetToolGalleryManagerTarget((eu*)((nint)self + 4)).AddStampCategory(StringFromCString(directory));
		return;
	}

	/// <summary>
	/// The managed boolean result goes back to native code as a single byte under U1 marshaling:
	/// true becomes 1 and false becomes 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CThemeManagerInterop_IsCustomToolTheme(GeneratedClasses.CThemeManagerInterop* self)
	{
		return GetThemeManagerTarget((et*)((nint)self + 4)).IsCustomToolTheme();
	}

	/// <summary>
	/// The path is converted first and then passed together with the flag. Both arguments keep the
	/// order the native caller gave them.
	/// </summary>
	internal unsafe static void CThemeManagerInterop_ImportToolTheme(GeneratedClasses.CThemeManagerInterop* self, ATL.ck* filePath, [MarshalAs(UnmanagedType.U1)] bool isUserTheme)
	{
		GetThemeManagerTarget((et*)((nint)self + 4)).ImportToolTheme(StringFromCString(filePath), isUserTheme);
		return;
	}

	/// <summary>
	/// ToManaged converts the whole native tag list before UpdateTags runs. The managed side
	/// therefore works on the converted result, not on the CTagList pointer.
	/// </summary>
	internal unsafe static void CTaggingInterop_UpdateTags(GeneratedClasses.CTaggingInterop* self, GeneratedClasses.CTagList* tags)
	{
		GetTaggingTarget((es*)((nint)self + 4)).UpdateTags(ToManaged(tags));
		return;
	}

	/// <summary>
	/// This matches UpdateTags, but it calls UpdateAllTags. The conversion of the native list
	/// happens the same way.
	/// </summary>
	internal unsafe static void CTaggingInterop_UpdateAllTags(GeneratedClasses.CTaggingInterop* self, GeneratedClasses.CTagList* tags)
	{
		GetTaggingTarget((es*)((nint)self + 4)).UpdateAllTags(ToManaged(tags));
		return;
	}

	/// <summary>
	/// A new ManagedNewImageControllerParameterWrapper is made around the native controller on
	/// every call. The six ints keep their order, size first and then the a, r, g, b components. A
	/// call with (800, 600, 255, 255, 0, 0) reaches Show with those six numbers in that order.
	/// </summary>
	internal unsafe static void CNewImageDialog_Show(GeneratedClasses.CNewImageDialog* self, GeneratedClasses.INewImageController* controller, int w, int h, int a, int r, int g, int b)
	{
		GetNewImageDialogTarget((er*)((nint)self + 4)).Show((EditorDotNet.NewImageDialog.INewImageController)new ManagedNewImageControllerParameterWrapper(controller), w, h, a, r, g, b);
		return;
	}

	/// <summary>
	/// The native details list is converted with ToManaged before UpdateDetails is called.
	/// </summary>
	internal unsafe static void CDetailsView_UpdateDetails(GeneratedClasses.CDetailsView* self, GeneratedClasses.CInteropDetailsList* list)
	{
		GetDetailsViewTarget((eq*)((nint)self + 4)).UpdateDetails(ToManaged(list));
		return;
	}

	/// <summary>
	/// No arguments cross; the managed view decides which document counts as current.
	/// </summary>
	internal unsafe static void CDetailsView_ShowCurrentDocumentDetails(GeneratedClasses.CDetailsView* self)
	{
		GetDetailsViewTarget((eq*)((nint)self + 4)).ShowCurrentDocumentDetails();
		return;
	}

	/// <summary>
	/// The options structure is converted with ToManaged and handed over as one value. All settings
	/// are applied through this single SetEditorOptions call.
	/// </summary>
	internal unsafe static void CEditorOptionsInterop_SetEditorOptions(GeneratedClasses.CEditorOptionsInterop* self, GeneratedClasses.CEditorOptions* options)
	{
		GetEditorOptionsTarget((ep*)((nint)self + 4)).SetEditorOptions(ToManaged(options));
		return;
	}

	/// <summary>
	/// The side-panel target is cast to Panels.IPanelInterop before each call. A target that does
	/// not implement it throws InvalidCastException.
	/// </summary>
	internal unsafe static GeneratedEnums.PanelOrientation.PanelOrientation CSidePanelInterop_GetPanelOrientation(GeneratedClasses.CSidePanelInterop* self)
	{
		return ((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).GetPanelOrientation();
	}

	/// <summary>
	/// The size pointer is dereferenced, so it must be non-null and point to a readable CSize. The
	/// conversion happens before the panel target is looked up.
	/// </summary>
	internal unsafe static void CSidePanelInterop_SetSize(GeneratedClasses.CSidePanelInterop* self, CSize* size)
	{
		System.Windows.Size managedSize;
		// Dereferencing *size copies the native struct by value into the ToManaged argument. The
		// managed size does not depend on the native memory afterwards.
		managedSize = ToManaged(*size);
		((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).SetSize(managedSize);
		return;
	}

	/// <summary>
	/// The caller supplies the storage for the result. The thunk fills it and returns the same
	/// pointer, so native code can use either the buffer or the return value.
	/// </summary>
	internal unsafe static CSize* CSidePanelInterop_GetSize(GeneratedClasses.CSidePanelInterop* self, CSize* result)
	{
		System.Windows.Size size;
		// The managed size is read first and converted only after the read succeeds. If GetSize
		// throws, result is left untouched.
		size = ((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).GetSize();
		// ToNative writes into the caller's buffer, so result must point to writable CSize
		// storage.
		ToNative(result, size);
		// Returning the buffer's own address, not a new allocation, leaves ownership of the memory
		// with the caller.
		return result;
	}

	/// <summary>
	/// The parent is an opaque pointer. Casting it to IntPtr keeps the same bits, and this thunk
	/// does nothing to its lifetime.
	/// </summary>
	internal unsafe static void CSidePanelInterop_CreatePanelContainer(GeneratedClasses.CSidePanelInterop* self, void* parent)
	{
		IntPtr parentHandle;
		// A null parent becomes IntPtr.Zero; this layer does not reject it.
		parentHandle = (System.IntPtr)parent;
		((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).CreatePanelContainer(parentHandle);
		return;
	}

	/// <summary>
	/// A new ManagedPanelControllerParameterWrapper wraps the native controller pointer on each
	/// call. The panel receives the wrapper as Panels.IPanelController.
	/// </summary>
	internal unsafe static void CSidePanelInterop_SetPanelController(GeneratedClasses.CSidePanelInterop* self, GeneratedClasses.IPanelController* controller)
	{
		((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).SetPanelController((Panels.IPanelController)new ManagedPanelControllerParameterWrapper(controller));
		return;
	}

	/// <summary>
	/// The native signature lists lParam before wParam, and the managed call receives them in that
	/// same order. Swapping the locals here would hand each value to the wrong parameter.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CSidePanelInterop_TranslateAccel(GeneratedClasses.CSidePanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr wParamPtr, lParamPtr;
		// Both message parameters are carried as IntPtr, so pointer-sized values pass through
		// without truncation.
		wParamPtr = (System.IntPtr)wParam;
		lParamPtr = (System.IntPtr)lParam;
		IntPtr hwndPtr;
		hwndPtr = (System.IntPtr)hwnd;
		// The point coordinates and time go through as plain ints. The managed boolean result
		// returns to native code as one byte.
		return ((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).TranslateAccel(hwndPtr, message, lParamPtr, wParamPtr, pt_x, pt_y, time);
	}

	/// <summary>
	/// TranslateChar converts its parameters exactly like TranslateAccel, keeping the same
	/// lParam-before-wParam order.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CSidePanelInterop_TranslateChar(GeneratedClasses.CSidePanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr wParamPtr, lParamPtr;
		wParamPtr = (System.IntPtr)wParam;
		lParamPtr = (System.IntPtr)lParam;
		IntPtr hwndPtr;
		hwndPtr = (System.IntPtr)hwnd;
		// Only the final managed method differs from the accelerator thunk. hwnd, message, the
		// point and time arrive unchanged.
		return ((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).TranslateChar(hwndPtr, message, lParamPtr, wParamPtr, pt_x, pt_y, time);
	}

	/// <summary>
	/// The mnemonic thunk repeats the same conversions. Its boolean result comes straight from
	/// OnMnemonic.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CSidePanelInterop_OnMnemonic(GeneratedClasses.CSidePanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr wParamPtr, lParamPtr;
		wParamPtr = (System.IntPtr)wParam;
		lParamPtr = (System.IntPtr)lParam;
		IntPtr hwndPtr;
		hwndPtr = (System.IntPtr)hwnd;
		// As in the two thunks above, lParamPtr comes before wParamPtr to match the managed
		// parameter order.
		return ((Panels.IPanelInterop)GetSidePanelTarget((eo*)((nint)self + 4))).OnMnemonic(hwndPtr, message, lParamPtr, wParamPtr, pt_x, pt_y, time);
	}

	/// <summary>
	/// The five Edit…Enabled thunks only query the command manager. The On… thunks that follow ask
	/// it to act.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_EditCutEnabled(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		// The managed answer becomes a one-byte boolean for the native caller.
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).EditCutEnabled();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_EditCopyEnabled(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).EditCopyEnabled();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_EditPasteEnabled(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).EditPasteEnabled();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_EditUndoEnabled(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).EditUndoEnabled();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_EditRedoEnabled(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).EditRedoEnabled();
	}

	/// <summary>
	/// Unlike the Enabled queries, this thunk asks the command manager to carry out the cut. It
	/// hands back whatever boolean OnEditCut returns.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_OnEditCut(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).OnEditCut();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_OnEditCopy(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).OnEditCopy();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_OnEditPaste(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).OnEditPaste();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_OnEditUndo(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		// The result of OnEditUndo is passed back unchanged under U1 marshaling.
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).OnEditUndo();
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CWindowCommandManagerInterop_OnEditRedo(GeneratedClasses.CWindowCommandManagerInterop* self)
	{
		return GetWindowCommandManagerTarget((en*)((nint)self + 4)).OnEditRedo();
	}

	/// <summary>
	/// Every editor-state thunk below looks up the state manager from the address four bytes past
	/// self on each call. None of them casts the result to an interface.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SaveState(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).SaveState();
		return;
	}

	internal unsafe static void CEditorStateManagerInterop_ShowUploadInProgressDialog(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).ShowUploadInProgressDialog();
		return;
	}

	/// <summary>
	/// The two flags reach the managed method in the order given: capture state first, then the
	/// help-tip flag.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SetIsWebAssemblyCaptureActive(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool isWebAssemblyCapture, [MarshalAs(UnmanagedType.U1)] bool showHelpTip)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).SetIsWebAssemblyCaptureActive(isWebAssemblyCapture, showHelpTip);
		return;
	}

	/// <summary>
	/// The activation flag is forwarded as is. Activation and deactivation both arrive through this
	/// one thunk.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_OnWindowActivated(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool activated)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).OnWindowActivated(activated);
		return;
	}

	/// <summary>
	/// Only the maximized flag crosses; no coordinates are passed with the position change.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_OnPositionChanged(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool isMaximized)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).OnPositionChanged(isMaximized);
		return;
	}

	internal unsafe static void CEditorStateManagerInterop_OnAppHidden(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).OnAppHidden();
		return;
	}

	internal unsafe static void CEditorStateManagerInterop_OnWindowMouseLButtonDown(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).OnWindowMouseLButtonDown();
		return;
	}

	/// <summary>
	/// Setting and reading the side-panel state go through two separate thunks. This layer keeps no
	/// copy, so GetSidePanelState below asks the manager each time.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SetSidePanelState(GeneratedClasses.CEditorStateManagerInterop* self, GeneratedEnums.SidePanelState.SidePanelState state)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).SetSidePanelState(state);
		return;
	}

	internal unsafe static GeneratedEnums.SidePanelState.SidePanelState CEditorStateManagerInterop_GetSidePanelState(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).GetSidePanelState();
	}

	/// <summary>
	/// The theme index is an int with no bounds check here. An index the manager does not know is
	/// passed on unchanged.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SetTheme(GeneratedClasses.CEditorStateManagerInterop* self, int themeIndex)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).SetTheme(themeIndex);
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_TextBoxHasFocus(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).TextBoxHasFocus();
	}

	/// <summary>
	/// The two flags keep their order: mouse-over-canvas first, then drawing.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_UpdateMouseState(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool bMouseOverCanvas, [MarshalAs(UnmanagedType.U1)] bool bIsDrawing)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdateMouseState(bMouseOverCanvas, bIsDrawing);
		return;
	}

	/// <summary>
	/// The returned boolean comes straight from CloseActivePopup and goes back to native code as
	/// one byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_CloseActivePopup(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).CloseActivePopup();
	}

	/// <summary>
	/// Width, height and the in-progress flag are forwarded together. A selection dragged to 120 by
	/// 80 that is still in progress arrives as (120, 80, true).
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_UpdateSelectionSize(GeneratedClasses.CEditorStateManagerInterop* self, int w, int h, [MarshalAs(UnmanagedType.U1)] bool bInProgress)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdateSelectionSize(w, h, bInProgress);
		return;
	}

	/// <summary>
	/// A single flag drives both cases: true is passed as bShow for showing and false for hiding.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_ShowHideChildrenOnCapture(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool bShow)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).ShowHideChildrenOnCapture(bShow);
		return;
	}

	internal unsafe static void CEditorStateManagerInterop_OnEditorClosing(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).OnEditorClosing();
		return;
	}

	/// <summary>
	/// No arguments cross; the call simply forwards the request to the managed state manager.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_CommandManagerInvalidateRequerySuggested(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).CommandManagerInvalidateRequerySuggested();
		return;
	}

	/// <summary>
	/// The colour arrives as four separate ints in a, r, g, b order and is not clamped here. A
	/// component of 300 reaches UpdateCanvasColor as 300.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_UpdateCanvasColor(GeneratedClasses.CEditorStateManagerInterop* self, int a, int r, int g, int b)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdateCanvasColor(a, r, g, b);
		return;
	}

	/// <summary>
	/// This uses the same a, r, g, b order as UpdateCanvasColor, but it targets the editor
	/// background instead.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_UpdateEditorBackgroundColor(GeneratedClasses.CEditorStateManagerInterop* self, int a, int r, int g, int b)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdateEditorBackgroundColor(a, r, g, b);
		return;
	}

	/// <summary>
	/// From here on the Get and Set thunks come in pairs over one property each. Get reads the
	/// property and Set assigns it, so any logic inside the managed accessors runs on every call.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetComCaptureActive(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).ComCaptureActive;
	}

	internal unsafe static void CEditorStateManagerInterop_SetComCaptureActive(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		// The assignment goes through the property setter, and the thunk does not skip it when the
		// value is unchanged.
		GetEditorStateManagerTarget((em*)((nint)self + 4)).ComCaptureActive = value;
		return;
	}

	internal unsafe static GeneratedEnums.ViewType.ViewType CEditorStateManagerInterop_GetCurrentView(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// The enum value returns to native code without translation.
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).CurrentView;
	}

	internal unsafe static void CEditorStateManagerInterop_SetCurrentView(GeneratedClasses.CEditorStateManagerInterop* self, GeneratedEnums.ViewType.ViewType value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).CurrentView = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsMultiPage(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsMultiPage;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsMultiPage(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsMultiPage = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetMobileTransferInProgress(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).MobileTransferInProgress;
	}

	internal unsafe static void CEditorStateManagerInterop_SetMobileTransferInProgress(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).MobileTransferInProgress = value;
		return;
	}

	/// <summary>
	/// The percentage is an int. Neither this getter nor its setter checks that it lies between 0
	/// and 100.
	/// </summary>
	internal unsafe static int CEditorStateManagerInterop_GetMobileTransferPercentage(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).MobileTransferPercentage;
	}

	internal unsafe static void CEditorStateManagerInterop_SetMobileTransferPercentage(GeneratedClasses.CEditorStateManagerInterop* self, int value)
	{
		// A value such as 150 is stored exactly as given; any range rule belongs to the managed
		// property.
		GetEditorStateManagerTarget((em*)((nint)self + 4)).MobileTransferPercentage = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsPrintPreview(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsPrintPreview;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsPrintPreview(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsPrintPreview = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsPrintPreviewTwoPages(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsPrintPreviewTwoPages;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsPrintPreviewTwoPages(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsPrintPreviewTwoPages = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsTrayVisible(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsTrayVisible;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsTrayVisible(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsTrayVisible = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsTrayPinned(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsTrayPinned;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsTrayPinned(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsTrayPinned = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsSharedLibraryEnabled(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsSharedLibraryEnabled;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsSharedLibraryEnabled(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsSharedLibraryEnabled = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetCloudUploadInProgress(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).CloudUploadInProgress;
	}

	internal unsafe static void CEditorStateManagerInterop_SetCloudUploadInProgress(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).CloudUploadInProgress = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsRegistered(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsRegistered;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsRegistered(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsRegistered = value;
		return;
	}

	/// <summary>
	/// Current and maximum page numbers are separate properties. This layer does not keep the
	/// current page at or below the maximum.
	/// </summary>
	internal unsafe static int CEditorStateManagerInterop_GetCurrentPageNum(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).CurrentPageNum;
	}

	internal unsafe static void CEditorStateManagerInterop_SetCurrentPageNum(GeneratedClasses.CEditorStateManagerInterop* self, int value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).CurrentPageNum = value;
		return;
	}

	internal unsafe static int CEditorStateManagerInterop_GetMaxPageNum(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).MaxPageNum;
	}

	/// <summary>
	/// Lowering MaxPageNum here does not adjust CurrentPageNum.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SetMaxPageNum(GeneratedClasses.CEditorStateManagerInterop* self, int value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).MaxPageNum = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsShowingPixelGrid(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsShowingPixelGrid;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsShowingPixelGrid(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsShowingPixelGrid = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetEnableQuickstylePopup(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).EnableQuickstylePopup;
	}

	internal unsafe static void CEditorStateManagerInterop_SetEnableQuickstylePopup(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).EnableQuickstylePopup = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetUpdaterEnabled(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdaterEnabled;
	}

	internal unsafe static void CEditorStateManagerInterop_SetUpdaterEnabled(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).UpdaterEnabled = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetIsVirtualEnvironment(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).IsVirtualEnvironment;
	}

	internal unsafe static void CEditorStateManagerInterop_SetIsVirtualEnvironment(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).IsVirtualEnvironment = value;
		return;
	}

	/// <summary>
	/// The tool-mode enum is read through the property getter on each call; nothing is cached.
	/// </summary>
	internal unsafe static GeneratedEnums.ToolMode.ToolMode CEditorStateManagerInterop_GetSelectionToolMode(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).SelectionToolMode;
	}

	internal unsafe static void CEditorStateManagerInterop_SetSelectionToolMode(GeneratedClasses.CEditorStateManagerInterop* self, GeneratedEnums.ToolMode.ToolMode value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).SelectionToolMode = value;
		return;
	}

	/// <summary>
	/// NumFilesSelected and AnySnagFilesSelected are set independently. Setting the count to 0 does
	/// not clear the flag in this layer.
	/// </summary>
	internal unsafe static int CEditorStateManagerInterop_GetNumFilesSelected(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).NumFilesSelected;
	}

	internal unsafe static void CEditorStateManagerInterop_SetNumFilesSelected(GeneratedClasses.CEditorStateManagerInterop* self, int value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).NumFilesSelected = value;
		return;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool CEditorStateManagerInterop_GetAnySnagFilesSelected(GeneratedClasses.CEditorStateManagerInterop* self)
	{
		return GetEditorStateManagerTarget((em*)((nint)self + 4)).AnySnagFilesSelected;
	}

	/// <summary>
	/// The flag crosses as one byte and is assigned through the property setter, like the other
	/// boolean setters.
	/// </summary>
	internal unsafe static void CEditorStateManagerInterop_SetAnySnagFilesSelected(GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((em*)((nint)self + 4)).AnySnagFilesSelected = value;
		return;
	}
}

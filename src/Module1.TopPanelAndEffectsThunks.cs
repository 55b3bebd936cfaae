/*
 * Bridges native interop objects to managed interface implementations. Each native-callable static
 * method takes the native object pointer, moves 4 bytes past its start to where a managed root is
 * stored, resolves it through a Get…Target helper, and forwards the call. Along the way it
 * converts bools as one-byte values, raw pointers to IntPtr, native strings through
 * StringFromCString, and structures through ToManaged or ToNative. Three methods first copy a
 * native pointer array into a managed list. A second group manages the roots themselves:
 * Construct… stores a newly allocated GCHandle in the root's first slot, Get… resolves it, and
 * Assign… delegates to Reset… and returns the root so assignments can chain; four char-buffer
 * methods handle a raw pointer slot.
 */
#pragma warning disable 109
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Collections.Generic;
using System.Security;
using GeneratedClasses;
using System.Collections.Concurrent;

#region Global and exported methods
#region static exported methods
unsafe partial class Module1
{
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	/// <summary>
	/// U1 makes the return value a one-byte bool to match the native caller; without it the default
	/// marshalling uses a four-byte Win32 BOOL and the native side would read the wrong width.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EditorStateManagerGetCanUndo(global::GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// The native object stores its managed root 4 bytes past its start, and
		// GetEditorStateManagerTarget resolves that root to the managed implementation. Every
		// wrapper in this class uses the same offset for its own interop type, so moving the root
		// inside the native object would break all of them at once.
		return GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).CanUndo;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	/// <summary>
	/// Assigns CanUndo without comparing it to the current value, so any change notification
	/// depends entirely on the managed property setter.
	/// </summary>
	internal static void EditorStateManagerSetCanUndo(global::GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).CanUndo = value;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EditorStateManagerGetCanRedo(global::GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// Uses the same root as the setter below, so a value written through
		// EditorStateManagerSetCanRedo is what a later call here reads back, as long as the
		// managed property stores it.
		return GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).CanRedo;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	internal static void EditorStateManagerSetCanRedo(global::GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).CanRedo = value;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	/// <summary>
	/// The native string is converted by StringFromCString before assignment, so the managed
	/// property receives a managed string rather than the native pointer.
	/// </summary>
	internal static void EditorStateManagerSetSelectedFilePath(global::GeneratedClasses.CEditorStateManagerInterop* self, global::ATL.ck* value)
	{
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).SelectedFilePath = StringFromCString(value);
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EditorStateManagerGetSelectedFileIsAutoSaved(global::GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// Passes the managed flag back as a single byte, following the same U1 rule as the undo
		// and redo getters.
		return GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).SelectedFileIsAutoSaved;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	internal static void EditorStateManagerSetSelectedFileIsAutoSaved(global::GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		// Writes the auto-saved flag. It is independent of SelectedFileIsModified, and nothing
		// here keeps the two consistent.
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).SelectedFileIsAutoSaved = value;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EditorStateManagerGetSelectedFileIsModified(global::GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// Reads the modified flag for the selected file through the same state-manager root.
		return GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).SelectedFileIsModified;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	internal static void EditorStateManagerSetSelectedFileIsModified(global::GeneratedClasses.CEditorStateManagerInterop* self, [MarshalAs(UnmanagedType.U1)] bool value)
	{
		// Sets the modified flag. Like the other setters, it forwards the value without validating
		// it.
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).SelectedFileIsModified = value;
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	internal static void* EditorStateManagerGetParentHandle(global::GeneratedClasses.CEditorStateManagerInterop* self)
	{
		// ParentHandle is an IntPtr on the managed side, and ToPointer returns its raw value, so
		// the native caller gets back exactly the handle value that was stored.
		IntPtr parentHandle = GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).ParentHandle;
		return parentHandle.ToPointer();
	}
	#endregion
	#region wrapper method for calls originating in CEditorStateManagerInteropNative
	internal static void EditorStateManagerSetParentHandle(global::GeneratedClasses.CEditorStateManagerInterop* self, void* value)
	{
		// Performs the reverse conversion, turning the void* into an IntPtr without changing the
		// value, before storing it on the managed object.
		IntPtr parentHandle = (IntPtr)value;
		GetEditorStateManagerTarget((global::em*)((IntPtr)self + 4)).ParentHandle = parentHandle;
	}
	#endregion
	#region wrapper method for calls originating in CTranslationInteropNative
	internal static void TranslationDisplayLanguageSelectionDialog(global::GeneratedClasses.CTranslationInterop* self, global::ATL.ck* languageCode)
	{
		// The language code is converted to a managed string, and the call blocks until the
		// managed DisplayLanguageSelectionDialog returns.
		GetTranslationTarget((global::el*)((IntPtr)self + 4)).DisplayLanguageSelectionDialog(StringFromCString(languageCode));
	}
	#endregion
	#region wrapper method for calls originating in CEditorMenuInteropNative
	/// <summary>
	/// Copies a native collection of recent-file pointers into a new managed list, converting each
	/// element with ToManaged, then hands the finished list to the menu target in one call.
	/// </summary>
	internal static void EditorMenuSetRecentFiles(global::GeneratedClasses.CEditorMenuInterop* self, global::cn* recentFiles)
	{
		int index;
		int count;
		global::System.Collections.Generic.List<global::EditorDotNet.TopPanel.InteropRecentFile> recentFileList = new global::System.Collections.Generic.List<global::EditorDotNet.TopPanel.InteropRecentFile>();
		index = 0;
		// The element count is read as an int 8 bytes into the native collection.
		count = *(int*)((IntPtr)recentFiles + 8);
		while (index < count)
		{
			// This range guard calls AfxThrowInvalidArgException for an index outside 0..count-1.
			// The break after it ends the loop if control ever returns from that call.
			if (index < 0 || index >= count)
			{
				AfxThrowInvalidArgException();
				break;
			}
			global::GeneratedClasses.CInteropRecentFile** item;
			// The element array pointer is read as a 32-bit value 4 bytes into the collection and
			// then indexed. For example, with count 3, items 0, 1 and 2 are converted in order,
			// giving a managed list of 3 entries.
			item = (global::GeneratedClasses.CInteropRecentFile**)*(uint*)((IntPtr)recentFiles + 4) + index;
			recentFileList.Add(ToManaged(*item));
			index = index + 1;
			// The count is read again after every element, so the loop stops early if the native
			// count drops below the next index while the copy runs.
			count = *(int*)((IntPtr)recentFiles + 8);
		}
		// The list is forwarded even when the count is 0, so the menu always receives a list,
		// possibly empty, and never null.
		GetEditorMenuTarget((global::ek*)((IntPtr)self + 4)).SetRecentFiles(recentFileList);
	}
	#endregion
	#region wrapper method for calls originating in CEditorMenuInteropNative
	internal static void EditorMenuShowCustomBackgroundColorDialog(global::GeneratedClasses.CEditorMenuInterop* self)
	{
		// Takes no arguments; the managed menu decides everything about the colour dialog it
		// shows.
		GetEditorMenuTarget((global::ek*)((IntPtr)self + 4)).ShowCustomBackgroundColorDialog();
	}
	#endregion
	#region wrapper method for calls originating in CEditorMenuInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool EditorMenuShouldUpdateUndoStack(global::GeneratedClasses.CEditorMenuInterop* self)
	{
		// Returns the menu's own answer unchanged, which lets native code skip building and
		// sending the undo stack when the result is false.
		return GetEditorMenuTarget((global::ek*)((IntPtr)self + 4)).ShouldUpdateUndoStack();
	}
	#endregion
	#region wrapper method for calls originating in CEditorMenuInteropNative
	/// <summary>
	/// Builds the undo entry list with the same copy loop as the recent-files method, but over a
	/// different native collection type.
	/// </summary>
	internal static void EditorMenuUpdateUndoStack(global::GeneratedClasses.CEditorMenuInterop* self, global::co* stack, int currentOperationIndex)
	{
		int index;
		int count;
		global::System.Collections.Generic.List<global::EditorDotNet.Utils.UndoStackEntry> undoEntries = new global::System.Collections.Generic.List<global::EditorDotNet.Utils.UndoStackEntry>();
		index = 0;
		// Reads the entry count from the same offset of 8 that the other collections use.
		count = *(int*)((IntPtr)stack + 8);
		while (index < count)
		{
			if (index < 0 || index >= count)
			{
				AfxThrowInvalidArgException();
				break;
			}
			global::GeneratedClasses.CUndoStackEntry** item;
			// Reads the pointer to the entry array 4 bytes in and steps through it by element
			// index.
			item = (global::GeneratedClasses.CUndoStackEntry**)*(uint*)((IntPtr)stack + 4) + index;
			undoEntries.Add(ToManaged(*item));
			index = index + 1;
			count = *(int*)((IntPtr)stack + 8);
		}
		// currentOperationIndex is passed on unchanged and is not checked against the list length
		// here. For example, 4 entries with index 2 reach UpdateUndoStack as a list of 4 and 2.
		GetEditorMenuTarget((global::ek*)((IntPtr)self + 4)).UpdateUndoStack(undoEntries, currentOperationIndex);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelSetLockToolsSize(global::GeneratedClasses.CTopPanelInterop* self, [MarshalAs(UnmanagedType.U1)] bool bLock)
	{
		// The lock state is forwarded through SetLockToolsSize, a method rather than a property,
		// on the top-panel target.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).SetLockToolsSize(bLock);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TopPanelGetLockToolsSize(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Returns whatever GetLockToolsSize reports, marshalled as one byte.
		return GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).GetLockToolsSize();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelEnableInProductNotifications(global::GeneratedClasses.CTopPanelInterop* self, global::GeneratedClasses.CInProductNotificationsConfig* config)
	{
		// The native config structure is converted by ToManaged before the call, so the target
		// receives a managed object, not the native pointer.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).EnableInProductNotifications(ToManaged(config));
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelDisableInProductNotifications(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Takes no arguments; disabling needs no configuration, unlike
		// EnableInProductNotifications.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).DisableInProductNotifications();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelShowBlockedByMobileTransferPopup(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Like the argument-free calls that follow, this only resolves the top-panel target and
		// invokes the matching method.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).ShowBlockedByMobileTransferPopup();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelRegistrationChanged(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Passes no registration details, so the managed side must read any new state for itself.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).RegistrationChanged();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelUpdateOnboardingCheckedStates(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Asks the managed panel to refresh its onboarding checked states.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).UpdateOnboardingCheckedStates();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelDrawObjectCreated(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Forwards the draw-object event to the top panel with no payload.
		GetTopPanelTarget((global::ej*)((IntPtr)self + 4)).DrawObjectCreated();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static global::GeneratedEnums.PanelOrientation.PanelOrientation TopPanelGetPanelOrientation(global::GeneratedClasses.CTopPanelInterop* self)
	{
		// Panel-level operations such as orientation, size, container, controller and keyboard
		// handling go through Panels.IPanelInterop. The explicit cast throws InvalidCastException
		// if the target does not implement that interface.
		return ((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).GetPanelOrientation();
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelSetSize(global::GeneratedClasses.CTopPanelInterop* self, CSize* size)
	{
		// The native CSize is dereferenced and converted to a System.Windows.Size before SetSize
		// is called, so the size pointer is not kept after this method returns.
		System.Windows.Size managedSize = ToManaged(*size);
		((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).SetSize(managedSize);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	/// <summary>
	/// The caller supplies the result storage. The managed size is written into it with ToNative,
	/// and the same pointer is returned so native code can use the return value directly.
	/// </summary>
	internal static CSize* TopPanelGetSize(global::GeneratedClasses.CTopPanelInterop* self, CSize* result)
	{
		System.Windows.Size panelSize = ((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).GetSize();
		ToNative(result, panelSize);
		return result;
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	internal static void TopPanelCreatePanelContainer(global::GeneratedClasses.CTopPanelInterop* self, void* parent)
	{
		// The parent window pointer is wrapped as an IntPtr with its value unchanged before
		// CreatePanelContainer is called.
		IntPtr parentHandle = (IntPtr)parent;
		((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).CreatePanelContainer(parentHandle);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	/// <summary>
	/// Each call wraps the native controller pointer in a new
	/// ManagedPanelControllerParameterWrapper, so the managed panel talks to the native controller
	/// through that wrapper.
	/// </summary>
	internal static void TopPanelSetPanelController(global::GeneratedClasses.CTopPanelInterop* self, global::GeneratedClasses.IPanelController* controller)
	{
		((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).SetPanelController(new ManagedPanelControllerParameterWrapper(controller));
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	/// <summary>
	/// Forwards one window message for accelerator handling; the bool result comes back as a single
	/// byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TopPanelTranslateAccel(global::GeneratedClasses.CTopPanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr windowHandle, lParamValue, wParamValue;
		// lParam is forwarded before wParam, the same order the native signature uses, so the
		// managed method must declare them in that order too.
		wParamValue = (IntPtr)wParam;
		lParamValue = (IntPtr)lParam;
		windowHandle = (IntPtr)hwnd;
		return((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).TranslateAccel(windowHandle, message, lParamValue, wParamValue, pt_x, pt_y, time);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TopPanelTranslateChar(global::GeneratedClasses.CTopPanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr windowHandle, lParamValue, wParamValue;
		wParamValue = (IntPtr)wParam;
		lParamValue = (IntPtr)lParam;
		windowHandle = (IntPtr)hwnd;
		return((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).TranslateChar(windowHandle, message, lParamValue, wParamValue, pt_x, pt_y, time);
	}
	#endregion
	#region wrapper method for calls originating in CTopPanelInteropNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TopPanelOnMnemonic(global::GeneratedClasses.CTopPanelInterop* self, void* hwnd, int message, void* lParam, void* wParam, int pt_x, int pt_y, int time)
	{
		IntPtr windowHandle, lParamValue, wParamValue;
		wParamValue = (IntPtr)wParam;
		lParamValue = (IntPtr)lParam;
		windowHandle = (IntPtr)hwnd;
		return((global::Panels.IPanelInterop)GetTopPanelTarget((global::ej*)((IntPtr)self + 4))).OnMnemonic(windowHandle, message, lParamValue, wParamValue, pt_x, pt_y, time);
	}
	#endregion
	#region wrapper method for calls originating in CEffectsInteropNative
	/// <summary>
	/// Copies the native quick-effects gallery into a managed list of InteropQuickEffect, using the
	/// same count and array offsets as the other collections.
	/// </summary>
	internal static void EffectsLoadQuickEffectsGallery(global::GeneratedClasses.CEffectsInterop* self, global::cq* quickEffectsGallery)
	{
		int index;
		int count;
		global::System.Collections.Generic.List<global::EditorDotNet.Effects.InteropQuickEffect> quickEffects = new global::System.Collections.Generic.List<global::EditorDotNet.Effects.InteropQuickEffect>();
		index = 0;
		count = *(int*)((IntPtr)quickEffectsGallery + 8);
		while (index < count)
		{
			if (index < 0 || index >= count)
			{
				AfxThrowInvalidArgException();
				break;
			}
			global::GeneratedClasses.CInteropQuickEffect** item;
			// Indexes the array of quick-effect pointers read from offset 4, converting one
			// element per pass.
			item = (global::GeneratedClasses.CInteropQuickEffect**)*(uint*)((IntPtr)quickEffectsGallery + 4) + index;
			quickEffects.Add(ToManaged(*item));
			index = index + 1;
			count = *(int*)((IntPtr)quickEffectsGallery + 8);
		}
		// The effects target receives the whole gallery at once, after every element has been
		// converted.
		GetEffectsTarget((global::ei*)((IntPtr)self + 4)).LoadQuickEffectsGallery(quickEffects);
	}
	#endregion
	#region wrapper method for calls originating in CEffectsInteropNative
	internal static void EffectsSetColorReplacementProps(global::GeneratedClasses.CEffectsInterop* self, global::GeneratedClasses.CEffectSettingsColorReplacement* effectSettingsColorReplacement)
	{
		// The color-replacement settings are converted by ToManaged before the call.
		GetEffectsTarget((global::ei*)((IntPtr)self + 4)).SetColorReplacementProps(ToManaged(effectSettingsColorReplacement));
	}
	#endregion
	#region wrapper method for calls originating in CEffectsInteropNative
	internal static void EffectsSetSpotlightMagnifyProps(global::GeneratedClasses.CEffectsInterop* self, global::GeneratedClasses.CEffectSettingsSpotlightMagnify* spotlightMagnifyProps)
	{
		// Converts the spotlight and magnify settings the same way.
		GetEffectsTarget((global::ei*)((IntPtr)self + 4)).SetSpotlightMagnifyProps(ToManaged(spotlightMagnifyProps));
	}
	#endregion
	#region wrapper method for calls originating in CEffectsInteropNative
	internal static void EffectsSetWatermarkFilePath(global::GeneratedClasses.CEffectsInterop* self, global::ATL.ck* filePath)
	{
		// The watermark path is converted by StringFromCString, and an empty native string reaches
		// the target as whatever that helper produces.
		GetEffectsTarget((global::ei*)((IntPtr)self + 4)).SetWatermarkFilePath(StringFromCString(filePath));
	}
	#endregion
	#region wrapper method for calls originating in CEffectsInteropNative
	internal static void EffectsSetWatermarkProps(global::GeneratedClasses.CEffectsInterop* self, global::GeneratedClasses.CEffectSettingsWatermark* props)
	{
		// Watermark properties are passed separately from the file path, so the two calls can
		// arrive in either order.
		GetEffectsTarget((global::ei*)((IntPtr)self + 4)).SetWatermarkProps(ToManaged(props));
	}
	#endregion
	#region wrapper method for calls originating in CEditorProgressBarNative
	internal static void ProgressBarShow(global::GeneratedClasses.CEditorProgressBar* self, global::GeneratedClasses.IEditorProgressBarController* controller, global::ATL.ck* title, [MarshalAs(UnmanagedType.U1)] bool modal)
	{
		// Each call wraps the native controller in a new
		// ManagedEditorProgressBarControllerParameterWrapper and converts the title. The modal
		// flag is passed straight through.
		GetProgressBarTarget((global::eh*)((IntPtr)self + 4)).Show(new ManagedEditorProgressBarControllerParameterWrapper(controller), StringFromCString(title), modal);
	}
	#endregion
	#region wrapper method for calls originating in CEditorProgressBarNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool ProgressBarUpdateProgressPercent(global::GeneratedClasses.CEditorProgressBar* self, Int32 newValue)
	{
		// The percentage is not range-checked here; a value of 150, for example, reaches
		// UpdateProgressPercent as 150. The bool result comes from the managed bar.
		return GetProgressBarTarget((global::eh*)((IntPtr)self + 4)).UpdateProgressPercent(newValue);
	}
	#endregion
	#region wrapper method for calls originating in CDocumentSizeInteropNative
	internal static void DocumentSizeHideDimensions(global::GeneratedClasses.CDocumentSizeInterop* self)
	{
		// Asks the document-size view to hide its dimensions; no size data is passed.
		GetDocumentSizeTarget((global::eg*)((IntPtr)self + 4)).HideDimensions();
	}
	#endregion
	#region wrapper method for calls originating in CDocumentSizeInteropNative
	internal static void DocumentSizeSetDocDimensions(global::GeneratedClasses.CDocumentSizeInterop* self, int width, int height)
	{
		// Width and height are forwarded as ints without validation.
		GetDocumentSizeTarget((global::eg*)((IntPtr)self + 4)).SetDocDimensions(width, height);
	}
	#endregion
	#region wrapper method for calls originating in CDocumentSizeInteropNative
	internal static void DocumentSizeUpdateSizeParameters(global::GeneratedClasses.CDocumentSizeInterop* self, global::GeneratedEnums.SizeUnits.SizeUnits sizeUnits, Int32 dpi, [MarshalAs(UnmanagedType.U1)] bool bKeepAspectRatio, [MarshalAs(UnmanagedType.U1)] bool bResample)
	{
		// The units enum value and the dpi are passed through unchanged, alongside the two flags.
		GetDocumentSizeTarget((global::eg*)((IntPtr)self + 4)).UpdateSizeParameters(sizeUnits, dpi, bKeepAspectRatio, bResample);
	}
	#endregion
	#region wrapper method for calls originating in CDeleteFileDialogNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DeleteFileDialogShowDeleteDialog(global::GeneratedClasses.CDeleteFileDialog* self, Int32 numFiles, [MarshalAs(UnmanagedType.U1)] bool recyclingBin, [MarshalAs(UnmanagedType.U1)] bool removeFromLibrary)
	{
		// The file count and both flags are forwarded, and the dialog's bool result is returned to
		// native code as one byte.
		return GetDeleteFileDialogTarget((global::ef*)((IntPtr)self + 4)).ShowDeleteDialog(numFiles, recyclingBin, removeFromLibrary);
	}
	#endregion
	#region wrapper method for calls originating in CDeleteFileDialogNative
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool DeleteFileDialogDoNotPromptAgain(global::GeneratedClasses.CDeleteFileDialog* self)
	{
		// Reports the dialog's do-not-prompt-again state, as decided by the managed side.
		return GetDeleteFileDialogTarget((global::ef*)((IntPtr)self + 4)).DoNotPromptAgain();
	}
	#endregion
	#region wrapper method for calls originating in CCreateGifDialogNative
	internal static void CreateGifDialogShow(global::GeneratedClasses.CCreateGifDialog* self, global::GeneratedClasses.ICreateGifDialogController* controller, global::GeneratedEnums.GifOptimizeType.GifOptimizeType gifType, Int32 frameRate, [MarshalAs(UnmanagedType.U1)] bool enableDithering, [MarshalAs(UnmanagedType.U1)] bool fadeToBlack, [MarshalAs(UnmanagedType.U1)] bool loopingEnabled, Double sourceWidth, Double sourceHeight)
	{
		// Wraps the native controller in a new ManagedCreateGifDialogControllerParameterWrapper.
		// The source width and height stay doubles, so fractional sizes are kept.
		GetCreateGifDialogTarget((global::ee*)((IntPtr)self + 4)).Show(new ManagedCreateGifDialogControllerParameterWrapper(controller), gifType, frameRate, enableDithering, fadeToBlack, loopingEnabled, sourceWidth, sourceHeight);
	}
	#endregion
	#region wrapper method for calls originating in msclr interop buffer
	internal static sbyte* CharBufferRelease(global::msclr.interop.details.cv* self)
	{
		// Hands the stored pointer to the caller and clears the slot to null, so a later
		// CharBufferDestroy passes null to epf instead of the released pointer.
		sbyte* buffer = *(sbyte**)self;
		*(sbyte**)self = null;
		return buffer;
	}
	#endregion
	#region wrapper method for calls originating in msclr interop buffer
	internal static sbyte* CharBufferGet(global::msclr.interop.details.cv* self)
	{
		// Returns the stored pointer without changing the slot, so the buffer still owns it.
		return *(sbyte**)self;
	}
	#endregion
	#region wrapper method for calls originating in msclr interop buffer
	internal static void CharBufferDestroy(global::msclr.interop.details.cv* self)
	{
		// Passes whatever pointer is currently in the first slot to epf; after CharBufferRelease
		// that pointer is null.
		epf(*(void**)self);
	}
	#endregion
	#region wrapper method for calls originating in msclr interop buffer
	internal static global::msclr.interop.details.cv* CharBufferConstruct(global::msclr.interop.details.cv* self, UInt32 _size)
	{
		*(void**)self = epc(_size);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.CreateGifDialog.ICreateGifDialog GetCreateGifDialogRoot(global::msclr.cx* self)
	{
		// The root is the handle slot itself, so, unlike the interop wrappers, it is passed to
		// GetCreateGifDialogTarget without the 4-byte offset.
		return GetCreateGifDialogTarget((global::ee*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cx* AssignCreateGifDialogRoot(global::msclr.cx* self, global::EditorDotNet.CreateGifDialog.ICreateGifDialog _right)
	{
		// Replacing the held object is left to ResetCreateGifDialogRoot; returning self lets
		// native assignments chain.
		ResetCreateGifDialogRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cx* ConstructCreateGifDialogRoot(global::msclr.cx* self, global::EditorDotNet.CreateGifDialog.ICreateGifDialog _ptr)
	{
		// GCHandle.Alloc with no type argument creates a normal handle, which keeps the dialog
		// alive until the handle is freed. The handle's value is stored in the root's first slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog GetDeleteFileDialogRoot(global::msclr.cy* self)
	{
		// Resolves the delete-file dialog from the root slot directly, with no offset.
		return GetDeleteFileDialogTarget((global::ef*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cy* AssignDeleteFileDialogRoot(global::msclr.cy* self, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog _right)
	{
		// Delegates to ResetDeleteFileDialogRoot and returns the same root.
		ResetDeleteFileDialogRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cy* ConstructDeleteFileDialogRoot(global::msclr.cy* self, global::EditorDotNet.DeleteFileDialog.IDeleteFileDialog _ptr)
	{
		// Each construction allocates a new handle, so constructing two roots for one dialog gives
		// two independent handles.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.DocumentSize.IDocumentSizeInterop GetDocumentSizeRoot(global::msclr.cz* self)
	{
		// Reads the document-size root at its own address.
		return GetDocumentSizeTarget((global::eg*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cz* AssignDocumentSizeRoot(global::msclr.cz* self, global::EditorDotNet.DocumentSize.IDocumentSizeInterop _right)
	{
		// The replacement goes through ResetDocumentSizeRoot; this method adds only the return of
		// self.
		ResetDocumentSizeRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.cz* ConstructDocumentSizeRoot(global::msclr.cz* self, global::EditorDotNet.DocumentSize.IDocumentSizeInterop _ptr)
	{
		// Stores a newly allocated handle for the document-size object in the first pointer-sized
		// slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.EditorProgressBar.IEditorProgressBar GetProgressBarRoot(global::msclr.da* self)
	{
		// Resolves the progress-bar root directly; the CEditorProgressBar wrappers above reach the
		// same kind of root at offset 4.
		return GetProgressBarTarget((global::eh*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.da* AssignProgressBarRoot(global::msclr.da* self, global::EditorDotNet.EditorProgressBar.IEditorProgressBar _right)
	{
		// Assignment is handled by ResetProgressBarRoot.
		ResetProgressBarRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.da* ConstructProgressBarRoot(global::msclr.da* self, global::EditorDotNet.EditorProgressBar.IEditorProgressBar _ptr)
	{
		// Pins nothing; a normal handle only keeps the progress bar from being collected.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Effects.IEffectsInterop GetEffectsRoot(global::msclr.db* self)
	{
		// Effects root lookup without offset.
		return GetEffectsTarget((global::ei*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.db* AssignEffectsRoot(global::msclr.db* self, global::EditorDotNet.Effects.IEffectsInterop _right)
	{
		// Delegates to ResetEffectsRoot and returns the root for chaining.
		ResetEffectsRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.db* ConstructEffectsRoot(global::msclr.db* self, global::EditorDotNet.Effects.IEffectsInterop _ptr)
	{
		// Allocates the handle that the Effects wrappers later resolve through GetEffectsTarget at
		// offset 4 of their native object.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.TopPanel.ITopPanelInterop GetTopPanelRoot(global::msclr.dd* self)
	{
		// Returns the top-panel interface; callers that need panel operations cast it to
		// Panels.IPanelInterop, as the wrappers above do.
		return GetTopPanelTarget((global::ej*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dd* AssignTopPanelRoot(global::msclr.dd* self, global::EditorDotNet.TopPanel.ITopPanelInterop _right)
	{
		// Delegates to ResetTopPanelRoot.
		ResetTopPanelRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dd* ConstructTopPanelRoot(global::msclr.dd* self, global::EditorDotNet.TopPanel.ITopPanelInterop _ptr)
	{
		// Allocates the handle that the top-panel wrappers resolve on every call.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.TopPanel.IEditorMenuInterop GetEditorMenuRoot(global::msclr.de* self)
	{
		// Resolves the editor-menu root at its own address.
		return GetEditorMenuTarget((global::ek*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.de* AssignEditorMenuRoot(global::msclr.de* self, global::EditorDotNet.TopPanel.IEditorMenuInterop _right)
	{
		// Delegates to ResetEditorMenuRoot and returns self.
		ResetEditorMenuRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.de* ConstructEditorMenuRoot(global::msclr.de* self, global::EditorDotNet.TopPanel.IEditorMenuInterop _ptr)
	{
		// Stores a new normal handle for the menu object.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Translation.ITranslationInterop GetTranslationRoot(global::msclr.df* self)
	{
		// Resolves the translation root directly.
		return GetTranslationTarget((global::el*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.df* AssignTranslationRoot(global::msclr.df* self, global::EditorDotNet.Translation.ITranslationInterop _right)
	{
		// Delegates to ResetTranslationRoot.
		ResetTranslationRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.df* ConstructTranslationRoot(global::msclr.df* self, global::EditorDotNet.Translation.ITranslationInterop _ptr)
	{
		// Allocates the translation object's handle in the first slot.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Utils.IEditorStateManagerInterop GetEditorStateManagerRoot(global::msclr.dg* self)
	{
		// Resolves the state-manager root that the property wrappers at the top of the class read
		// at offset 4.
		return GetEditorStateManagerTarget((global::em*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dg* AssignEditorStateManagerRoot(global::msclr.dg* self, global::EditorDotNet.Utils.IEditorStateManagerInterop _right)
	{
		// Delegates to ResetEditorStateManagerRoot.
		ResetEditorStateManagerRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dg* ConstructEditorStateManagerRoot(global::msclr.dg* self, global::EditorDotNet.Utils.IEditorStateManagerInterop _ptr)
	{
		// Stores the state manager's handle; until this runs, the property wrappers have no object
		// to resolve.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Utils.IWindowCommandManagerInterop GetWindowCommandManagerRoot(global::msclr.dh* self)
	{
		// Resolves the window-command manager root with no offset.
		return GetWindowCommandManagerTarget((global::en*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dh* AssignWindowCommandManagerRoot(global::msclr.dh* self, global::EditorDotNet.Utils.IWindowCommandManagerInterop _right)
	{
		// Delegates to ResetWindowCommandManagerRoot and returns the root.
		ResetWindowCommandManagerRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dh* ConstructWindowCommandManagerRoot(global::msclr.dh* self, global::EditorDotNet.Utils.IWindowCommandManagerInterop _ptr)
	{
		// Allocates a normal handle for the window-command manager.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.SidePanel.ISidePanelInterop GetSidePanelRoot(global::msclr.di* self)
	{
		// Resolves the side-panel root directly.
		return GetSidePanelTarget((global::eo*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.di* AssignSidePanelRoot(global::msclr.di* self, global::EditorDotNet.SidePanel.ISidePanelInterop _right)
	{
		// Delegates to ResetSidePanelRoot.
		ResetSidePanelRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.di* ConstructSidePanelRoot(global::msclr.di* self, global::EditorDotNet.SidePanel.ISidePanelInterop _ptr)
	{
		// Stores the side panel's handle in the root.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Options.IEditorOptionsInterop GetEditorOptionsRoot(global::msclr.dj* self)
	{
		// Resolves the editor-options root.
		return GetEditorOptionsTarget((global::ep*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dj* AssignEditorOptionsRoot(global::msclr.dj* self, global::EditorDotNet.Options.IEditorOptionsInterop _right)
	{
		// Delegates to ResetEditorOptionsRoot.
		ResetEditorOptionsRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dj* ConstructEditorOptionsRoot(global::msclr.dj* self, global::EditorDotNet.Options.IEditorOptionsInterop _ptr)
	{
		// Allocates the options object's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.DetailsView.IDetailsView GetDetailsViewRoot(global::msclr.dk* self)
	{
		// Resolves the details-view root.
		return GetDetailsViewTarget((global::eq*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dk* AssignDetailsViewRoot(global::msclr.dk* self, global::EditorDotNet.DetailsView.IDetailsView _right)
	{
		// Delegates to ResetDetailsViewRoot and returns self.
		ResetDetailsViewRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dk* ConstructDetailsViewRoot(global::msclr.dk* self, global::EditorDotNet.DetailsView.IDetailsView _ptr)
	{
		// Stores the details view's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.NewImageDialog.INewImageDialog GetNewImageDialogRoot(global::msclr.dl* self)
	{
		// Resolves the new-image dialog root.
		return GetNewImageDialogTarget((global::er*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dl* AssignNewImageDialogRoot(global::msclr.dl* self, global::EditorDotNet.NewImageDialog.INewImageDialog _right)
	{
		// Delegates to ResetNewImageDialogRoot.
		ResetNewImageDialogRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dl* ConstructNewImageDialogRoot(global::msclr.dl* self, global::EditorDotNet.NewImageDialog.INewImageDialog _ptr)
	{
		// Allocates the new-image dialog's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.Tagging.ITaggingInterop GetTaggingRoot(global::msclr.dm* self)
	{
		// Resolves the tagging root.
		return GetTaggingTarget((global::es*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dm* AssignTaggingRoot(global::msclr.dm* self, global::EditorDotNet.Tagging.ITaggingInterop _right)
	{
		// Delegates to ResetTaggingRoot.
		ResetTaggingRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dm* ConstructTaggingRoot(global::msclr.dm* self, global::EditorDotNet.Tagging.ITaggingInterop _ptr)
	{
		// Stores the tagging object's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IThemeManagerInterop GetThemeManagerRoot(global::msclr.dn* self)
	{
		// Resolves the theme-manager root.
		return GetThemeManagerTarget((global::et*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dn* AssignThemeManagerRoot(global::msclr.dn* self, global::EditorDotNet.IThemeManagerInterop _right)
	{
		// Delegates to ResetThemeManagerRoot.
		ResetThemeManagerRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dn* ConstructThemeManagerRoot(global::msclr.dn* self, global::EditorDotNet.IThemeManagerInterop _ptr)
	{
		// Allocates the theme manager's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IInteropToolGalleryManager GetToolGalleryManagerRoot(global::msclr.dp* self)
	{
		// Resolves the tool-gallery manager root.
		return GetToolGalleryManagerTarget((global::eu*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dp* AssignToolGalleryManagerRoot(global::msclr.dp* self, global::EditorDotNet.IInteropToolGalleryManager _right)
	{
		// Delegates to ResetToolGalleryManagerRoot.
		ResetToolGalleryManagerRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dp* ConstructToolGalleryManagerRoot(global::msclr.dp* self, global::EditorDotNet.IInteropToolGalleryManager _ptr)
	{
		// Stores the tool-gallery manager's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IQuickstylesPaintProperties GetQuickstylesPaintPropertiesRoot(global::msclr.dq* self)
	{
		// Resolves the quick-styles paint-properties root.
		return GetQuickstylesPaintPropertiesTarget((global::ev*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dq* AssignQuickstylesPaintPropertiesRoot(global::msclr.dq* self, global::EditorDotNet.IQuickstylesPaintProperties _right)
	{
		// Delegates to ResetQuickstylesPaintPropertiesRoot.
		ResetQuickstylesPaintPropertiesRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dq* ConstructQuickstylesPaintPropertiesRoot(global::msclr.dq* self, global::EditorDotNet.IQuickstylesPaintProperties _ptr)
	{
		// Allocates the quick-styles properties handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IInteropContextMenu GetContextMenuRoot(global::msclr.dr* self)
	{
		// Resolves the context-menu root.
		return GetContextMenuTarget((global::ew*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dr* AssignContextMenuRoot(global::msclr.dr* self, global::EditorDotNet.IInteropContextMenu _right)
	{
		// Delegates to ResetContextMenuRoot.
		ResetContextMenuRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dr* ConstructContextMenuRoot(global::msclr.dr* self, global::EditorDotNet.IInteropContextMenu _ptr)
	{
		// Stores the context menu's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.ITextFloaty GetTextFloatyRoot(global::msclr.ds* self)
	{
		// Resolves the text-floaty root.
		return GetTextFloatyTarget((global::ex*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.ds* AssignTextFloatyRoot(global::msclr.ds* self, global::EditorDotNet.ITextFloaty _right)
	{
		// Delegates to ResetTextFloatyRoot.
		ResetTextFloatyRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.ds* ConstructTextFloatyRoot(global::msclr.ds* self, global::EditorDotNet.ITextFloaty _ptr)
	{
		// Allocates the text floaty's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IPaintControlPropertiesInterop GetPaintControlPropertiesRoot(global::msclr.dt* self)
	{
		// Resolves the paint-control properties root.
		return GetPaintControlPropertiesTarget((global::ey*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dt* AssignPaintControlPropertiesRoot(global::msclr.dt* self, global::EditorDotNet.IPaintControlPropertiesInterop _right)
	{
		// Delegates to ResetPaintControlPropertiesRoot.
		ResetPaintControlPropertiesRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dt* ConstructPaintControlPropertiesRoot(global::msclr.dt* self, global::EditorDotNet.IPaintControlPropertiesInterop _ptr)
	{
		// Stores the paint-control properties handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.IPaintPropertiesInterop GetPaintPropertiesRoot(global::msclr.du* self)
	{
		// Resolves the paint-properties root, separate from the paint-control properties root
		// above.
		return GetPaintPropertiesTarget((global::ez*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.du* AssignPaintPropertiesRoot(global::msclr.du* self, global::EditorDotNet.IPaintPropertiesInterop _right)
	{
		// Delegates to ResetPaintPropertiesRoot.
		ResetPaintPropertiesRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.du* ConstructPaintPropertiesRoot(global::msclr.du* self, global::EditorDotNet.IPaintPropertiesInterop _ptr)
	{
		// Allocates the paint properties' handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorDotNet.ICropFloaty GetCropFloatyRoot(global::msclr.dv* self)
	{
		// Resolves the crop-floaty root.
		return GetCropFloatyTarget((global::fa*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dv* AssignCropFloatyRoot(global::msclr.dv* self, global::EditorDotNet.ICropFloaty _right)
	{
		// Delegates to ResetCropFloatyRoot.
		ResetCropFloatyRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dv* ConstructCropFloatyRoot(global::msclr.dv* self, global::EditorDotNet.ICropFloaty _ptr)
	{
		// Stores the crop floaty's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::EditorShareManager.IEditorShareManagerInterop GetShareManagerRoot(global::msclr.dw* self)
	{
		// Resolves the share-manager root, typed by an interface from the EditorShareManager
		// namespace.
		return GetShareManagerTarget((global::fb*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dw* AssignShareManagerRoot(global::msclr.dw* self, global::EditorShareManager.IEditorShareManagerInterop _right)
	{
		// Delegates to ResetShareManagerRoot.
		ResetShareManagerRoot(self, _right);
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dw* ConstructShareManagerRoot(global::msclr.dw* self, global::EditorShareManager.IEditorShareManagerInterop _ptr)
	{
		// Allocates the share manager's handle.
		IntPtr handle = (IntPtr)GCHandle.Alloc(_ptr);
		*(void**)self = handle.ToPointer();
		return self;
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::VideoPlaybackControls.IVideoPlaybackInterop GetVideoPlaybackRoot(global::msclr.dx* self)
	{
		// Resolves the video-playback root, typed by an interface from the VideoPlaybackControls
		// namespace.
		return GetVideoPlaybackTarget((global::fc*)self);
	}
	#endregion
	#region wrapper method for calls originating in gcroot.h
	internal static global::msclr.dx* AssignVideoPlaybackRoot(global::msclr.dx* self, global::VideoPlaybackControls.IVideoPlaybackInterop _right)
	{
		// Delegates to ResetVideoPlaybackRoot and returns the root so native assignments can
		// chain.
		ResetVideoPlaybackRoot(self, _right);
		return self;
	}
	#endregion
}
#endregion
#endregion
#pragma warning restore 109

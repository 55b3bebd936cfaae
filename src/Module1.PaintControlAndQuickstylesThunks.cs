/*
 * Forwards calls from native code into managed objects. Each static method takes a native pointer
 * and passes it to a lookup helper: GetPaintControlProperties, GetTextFloaty,
 * GetInteropContextMenu or GetQuickstylesProperties. It then makes one call on the managed object
 * that comes back. Native types are converted on the way in: ATL.CString values go through
 * ATLToClrString, CRect goes through CRectToRect, and a bitmap handle becomes an IntPtr. Menu
 * children are gathered into a list of InteropMenuItem. The file keeps no state of its own, so the
 * thunks can be called in any order. Whatever order the native side uses is the order the managed
 * object sees.
 */
using EditorDotNet;
using GeneratedClasses;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Security;
using System.Windows;

using ATL;

using SelectionShape = GeneratedEnums.SelectionShape.SelectionShape;
using LineDash = GeneratedEnums.LineDash.LineDash;
using LineType = GeneratedEnums.LineType.LineType;
using LineCap = GeneratedEnums.LineCap.LineCap;
using ArrowStyle = GeneratedEnums.ArrowStyle.ArrowStyle;
using ShapeShape = GeneratedEnums.ShapeShape.ShapeShape;
using CalloutShape = GeneratedEnums.CalloutShape.CalloutShape;
using StepStyle = GeneratedEnums.StepStyle.StepStyle;
using StepSequenceType = GeneratedEnums.StepSequenceType.StepSequenceType;
using PenShape = GeneratedEnums.PenShape.PenShape;
using BlurType = GeneratedEnums.BlurType.BlurType;
using ToolTextHAlign = GeneratedEnums.ToolTextHAlign.ToolTextHAlign;
using ToolTextVAlign = GeneratedEnums.ToolTextVAlign.ToolTextVAlign;
using CutOutType = GeneratedEnums.CutOutType.CutOutType;
using SelectionFillOptions = GeneratedEnums.SelectionFillOptions.SelectionFillOptions;
using SelectionFillPresets = GeneratedEnums.SelectionFillPresets.SelectionFillPresets;
using ToolMode = GeneratedEnums.ToolMode.ToolMode;
using IPaintPropertiesInterop = EditorDotNet.IPaintPropertiesInterop;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

partial class Module1
{
    /// <summary>
    /// Every PaintControl thunk here works in the same two steps. GetPaintControlProperties maps
    /// the native pointer to a managed object, and the explicit cast to IPaintPropertiesInterop
    /// binds the call to the interface member rather than to any same-named member of the returned
    /// type. If the lookup returns null, the call throws NullReferenceException. If the object does
    /// not implement the interface, the cast throws InvalidCastException.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionToolShape(CPaintControlPropertiesInterop* properties, SelectionShape shape)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionToolShape(shape);
    }
    /// <summary>
    /// Opacity is passed as a plain int with no clamping or checking in this thunk, so a value such
    /// as 300 or -5 reaches SetOpacity exactly as the native caller sent it.
    /// </summary>
    internal unsafe static void PaintControlSetOpacity(CPaintControlPropertiesInterop* properties, int opacity)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetOpacity(opacity);
    }
    /// <summary>
    /// Stroke width is forwarded unchanged. A zero or negative width is not filtered here, so any
    /// limit on it rests with the setter.
    /// </summary>
    internal unsafe static void PaintControlSetStrokeWidth(CPaintControlPropertiesInterop* properties, int strokeWidth)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStrokeWidth(strokeWidth);
    }
    /// <summary>
    /// The four channels travel as separate ints in a, r, g, b order. Because every parameter is an
    /// int, swapping two of them would still compile, and a value such as 256 is not truncated to a
    /// byte here.
    /// </summary>
    internal unsafe static void PaintControlSetForegroundArgb(CPaintControlPropertiesInterop* properties, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetForegroundArgb(a, r, g, b);
    }
    /// <summary>
    /// The RGB form carries no alpha argument at all. Which alpha the colour ends up with is
    /// decided by SetForegroundRgb, not by this thunk.
    /// </summary>
    internal unsafe static void PaintControlSetForegroundRgb(CPaintControlPropertiesInterop* properties, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetForegroundRgb(r, g, b);
    }
    /// <summary>
    /// Mirrors the foreground pair for the background colour. The argument order must still match
    /// a, r, g, b exactly, since the compiler cannot catch a transposition between int parameters.
    /// </summary>
    internal unsafe static void PaintControlSetBackgroundArgb(CPaintControlPropertiesInterop* properties, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetBackgroundArgb(a, r, g, b);
    }
    /// <summary>
    /// Background colour without alpha; the three channels are forwarded unchanged, as in the
    /// foreground RGB thunk.
    /// </summary>
    internal unsafe static void PaintControlSetBackgroundRgb(CPaintControlPropertiesInterop* properties, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetBackgroundRgb(r, g, b);
    }
    /// <summary>
    /// Shadow colour has its own ARGB and RGB entry points, separate from the shadow opacity and
    /// blur thunks further down.
    /// </summary>
    internal unsafe static void PaintControlSetShadowArgb(CPaintControlPropertiesInterop* properties, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShadowArgb(a, r, g, b);
    }
    /// <summary>
    /// RGB-only shadow colour; no alpha is supplied by the native caller through this path.
    /// </summary>
    internal unsafe static void PaintControlSetShadowRgb(CPaintControlPropertiesInterop* properties, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShadowRgb(r, g, b);
    }
    /// <summary>
    /// The native CString is converted to a managed string by ATLToClrString before the setter
    /// runs, so SetFontFamily never sees the native pointer.
    /// </summary>
    internal unsafe static void PaintControlSetFontFamily(CPaintControlPropertiesInterop* properties, ATL.CString* fontFamily)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetFontFamily(ATLToClrString(fontFamily));
    }
    /// <summary>
    /// Font size is an int here, so fractional sizes cannot cross this boundary.
    /// </summary>
    internal unsafe static void PaintControlSetFontSize(CPaintControlPropertiesInterop* properties, int fontSize)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetFontSize(fontSize);
    }
    /// <summary>
    /// Padding and maximum padding are set by two independent calls. Nothing here checks that
    /// padding stays at or below the maximum.
    /// </summary>
    internal unsafe static void PaintControlSetToolPadding(CPaintControlPropertiesInterop* properties, int padding)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetToolPadding(padding);
    }
    /// <summary>
    /// Sets the upper padding value; the order in which the native side calls this and the padding
    /// thunk is the order the properties object receives them.
    /// </summary>
    internal unsafe static void PaintControlSetToolMaxPadding(CPaintControlPropertiesInterop* properties, int maxPadding)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetToolMaxPadding(maxPadding);
    }
    /// <summary>
    /// Lines and arrows share the LineDash enum but go to separate setters, so changing one dash
    /// style leaves the other untouched. C# enums accept any underlying number, and an undefined
    /// value is not rejected here.
    /// </summary>
    internal unsafe static void PaintControlSetLineDash(CPaintControlPropertiesInterop* properties, LineDash dash)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetLineDash(dash);
    }
    /// <summary>
    /// Arrow dash style, kept apart from the plain line dash above.
    /// </summary>
    internal unsafe static void PaintControlSetArrowDash(CPaintControlPropertiesInterop* properties, LineDash dash)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowDash(dash);
    }
    /// <summary>
    /// Drop shadow is a simple on/off flag forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetToolDropShadow(CPaintControlPropertiesInterop* properties, bool shadow)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetToolDropShadow(shadow);
    }
    /// <summary>
    /// LineType is also shared between the line and arrow tools, each with its own setter.
    /// </summary>
    internal unsafe static void PaintControlSetLineType(CPaintControlPropertiesInterop* properties, LineType lineType)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetLineType(lineType);
    }
    /// <summary>
    /// Arrow line type, independent of the plain line type.
    /// </summary>
    internal unsafe static void PaintControlSetArrowType(CPaintControlPropertiesInterop* properties, LineType lineType)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowType(lineType);
    }
    /// <summary>
    /// Start and end caps are set one call each, so a line can have different caps at its two ends.
    /// </summary>
    internal unsafe static void PaintControlSetLineStartCap(CPaintControlPropertiesInterop* properties, LineCap lineCap)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetLineStartCap(lineCap);
    }
    /// <summary>
    /// End cap for plain lines; it does not affect the arrow caps set below.
    /// </summary>
    internal unsafe static void PaintControlSetLineEndCap(CPaintControlPropertiesInterop* properties, LineCap lineCap)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetLineEndCap(lineCap);
    }
    /// <summary>
    /// Arrow head styles are also per end. A native caller that wants both ends changed must make
    /// two calls.
    /// </summary>
    internal unsafe static void PaintControlSetArrowStyleStart(CPaintControlPropertiesInterop* properties, ArrowStyle arrowStyle)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowStyleStart(arrowStyle);
    }
    /// <summary>
    /// Style for the arrow's end point, the counterpart of the start-style thunk above.
    /// </summary>
    internal unsafe static void PaintControlSetArrowStyleEnd(CPaintControlPropertiesInterop* properties, ArrowStyle arrowStyle)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowStyleEnd(arrowStyle);
    }
    /// <summary>
    /// Arrow caps use the same LineCap enum as line caps but reach separate setters.
    /// </summary>
    internal unsafe static void PaintControlSetArrowStartCap(CPaintControlPropertiesInterop* properties, LineCap arrowCap)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowStartCap(arrowCap);
    }
    /// <summary>
    /// End cap for arrows, forwarded unchanged.
    /// </summary>
    internal unsafe static void PaintControlSetArrowEndCap(CPaintControlPropertiesInterop* properties, LineCap arrowCap)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowEndCap(arrowCap);
    }
    /// <summary>
    /// Forwards the ShapeShape enum value as it stands to SetShapeShape.
    /// </summary>
    internal unsafe static void PaintControlSetShapeShape(CPaintControlPropertiesInterop* properties, ShapeShape shape)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShapeShape(shape);
    }
    /// <summary>
    /// Callout shape is a separate enum from ShapeShape, so the two cannot be passed
    /// interchangeably.
    /// </summary>
    internal unsafe static void PaintControlSetCalloutShape(CPaintControlPropertiesInterop* properties, CalloutShape shape)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetCalloutShape(shape);
    }
    /// <summary>
    /// Step style and sequence type are two distinct enums, each with its own setter.
    /// </summary>
    internal unsafe static void PaintControlSetStepStyle(CPaintControlPropertiesInterop* properties, StepStyle style)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStepStyle(style);
    }
    /// <summary>
    /// Sequence type forwarded unchanged.
    /// </summary>
    internal unsafe static void PaintControlSetStepSequenceType(CPaintControlPropertiesInterop* properties, StepSequenceType sequenceType)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStepSequenceType(sequenceType);
    }
    /// <summary>
    /// The step value arrives as a CString and is converted to a managed string. It is text, not a
    /// number, on the managed side.
    /// </summary>
    internal unsafe static void PaintControlSetStepValue(CPaintControlPropertiesInterop* properties, ATL.CString* value)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStepValue(ATLToClrString(value));
    }
    /// <summary>
    /// Width and height travel together in one call, so both step dimensions change at once.
    /// </summary>
    internal unsafe static void PaintControlSetStepSize(CPaintControlPropertiesInterop* properties, int w, int h)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStepSize(w, h);
    }
    /// <summary>
    /// Bold, italic and underline are three separate bool flags. Each call changes only its own
    /// flag.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionBold(CPaintControlPropertiesInterop* properties, bool bold)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionBold(bold);
    }
    /// <summary>
    /// Italic flag forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionItalic(CPaintControlPropertiesInterop* properties, bool italic)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionItalic(italic);
    }
    /// <summary>
    /// Underline flag forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionUnderline(CPaintControlPropertiesInterop* properties, bool underline)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionUnderline(underline);
    }
    /// <summary>
    /// Selection colour is available only in RGB form in this file; there is no ARGB thunk for it.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionRgb(CPaintControlPropertiesInterop* properties, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionRgb(r, g, b);
    }
    /// <summary>
    /// Text outline colour and width are set by separate calls.
    /// </summary>
    internal unsafe static void PaintControlSetTextOutlineRgb(CPaintControlPropertiesInterop* properties, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetTextOutlineRgb(r, g, b);
    }
    /// <summary>
    /// Outline width is passed unchanged; a width of 0 reaches the setter as 0.
    /// </summary>
    internal unsafe static void PaintControlSetTextOutlineWidth(CPaintControlPropertiesInterop* properties, int width)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetTextOutlineWidth(width);
    }
    /// <summary>
    /// Pen shape enum forwarded unchanged.
    /// </summary>
    internal unsafe static void PaintControlSetPenShape(CPaintControlPropertiesInterop* properties, PenShape shape)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetPenShape(shape);
    }
    /// <summary>
    /// Blur type and intensity are separate setters. Changing the type does not resend the
    /// intensity from here.
    /// </summary>
    internal unsafe static void PaintControlSetBlurType(CPaintControlPropertiesInterop* properties, BlurType type)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetBlurType(type);
    }
    /// <summary>
    /// Intensity is an int passed without range checking.
    /// </summary>
    internal unsafe static void PaintControlSetBlurIntensity(CPaintControlPropertiesInterop* properties, int intensity)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetBlurIntensity(intensity);
    }
    /// <summary>
    /// Horizontal and vertical text alignment use distinct enums, so each axis is set by its own
    /// call.
    /// </summary>
    internal unsafe static void PaintControlSetToolTextHAlign(CPaintControlPropertiesInterop* properties, ToolTextHAlign align)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetToolTextHAlign(align);
    }
    /// <summary>
    /// Vertical alignment counterpart of the horizontal thunk.
    /// </summary>
    internal unsafe static void PaintControlSetToolTextVAlign(CPaintControlPropertiesInterop* properties, ToolTextVAlign align)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetToolTextVAlign(align);
    }
    /// <summary>
    /// This is the only PaintControl thunk with floating-point arguments. A direction of (2.5,
    /// -1.0) reaches SetShadowDirection exactly as given.
    /// </summary>
    internal unsafe static void PaintControlSetShadowDirection(CPaintControlPropertiesInterop* properties, double x, double y)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShadowDirection(x, y);
    }
    /// <summary>
    /// Tolerance is forwarded as an int; this thunk applies no range or scale to it.
    /// </summary>
    internal unsafe static void PaintControlSetTolerance(CPaintControlPropertiesInterop* properties, int tolerance)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetTolerance(tolerance);
    }
    /// <summary>
    /// Antialiasing on/off flag.
    /// </summary>
    internal unsafe static void PaintControlSetAntialiasing(CPaintControlPropertiesInterop* properties, bool antialiasing)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetAntialiasing(antialiasing);
    }
    /// <summary>
    /// The stamp file path crosses as a CString and becomes a managed string via ATLToClrString.
    /// This thunk does not check that the file exists.
    /// </summary>
    internal unsafe static void PaintControlSetStampFile(CPaintControlPropertiesInterop* properties, ATL.CString* stampFile)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetStampFile(ATLToClrString(stampFile));
    }
    /// <summary>
    /// Arrow widths are set per end, so start and end can differ.
    /// </summary>
    internal unsafe static void PaintControlSetArrowStartWidth(CPaintControlPropertiesInterop* properties, int newW)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowStartWidth(newW);
    }
    /// <summary>
    /// End width counterpart of the start width thunk.
    /// </summary>
    internal unsafe static void PaintControlSetArrowEndWidth(CPaintControlPropertiesInterop* properties, int newW)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetArrowEndWidth(newW);
    }
    /// <summary>
    /// Gradient flag for callouts, forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetCalloutGradient(CPaintControlPropertiesInterop* properties, bool gradient)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetCalloutGradient(gradient);
    }
    /// <summary>
    /// Vector-creation flag, forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetCreateAsVector(CPaintControlPropertiesInterop* properties, bool vector)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetCreateAsVector(vector);
    }
    /// <summary>
    /// Shadow opacity is an int separate from the main opacity set by PaintControlSetOpacity.
    /// </summary>
    internal unsafe static void PaintControlSetShadowOpacity(CPaintControlPropertiesInterop* properties, int opacity)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShadowOpacity(opacity);
    }
    /// <summary>
    /// Shadow blur amount passed unchanged.
    /// </summary>
    internal unsafe static void PaintControlSetShadowBlur(CPaintControlPropertiesInterop* properties, int blur)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetShadowBlur(blur);
    }
    /// <summary>
    /// The cut-out style is a CutOutType enum value forwarded without conversion.
    /// </summary>
    internal unsafe static void PaintControlSetCutOutStyle(CPaintControlPropertiesInterop* properties, CutOutType cutoutStyle)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetCutOutStyle(cutoutStyle);
    }
    /// <summary>
    /// Magnify scale is an int, so only whole-number scales can be requested through this path.
    /// </summary>
    internal unsafe static void PaintControlSetMagnifyScale(CPaintControlPropertiesInterop* properties, int scale)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetMagnifyScale(scale);
    }
    /// <summary>
    /// Magic wand and magic lasso each keep their own tolerance setter, so one does not overwrite
    /// the other.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionMagicWandTolerance(CPaintControlPropertiesInterop* properties, int selectionMagicWandTolerance)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionMagicWandTolerance(selectionMagicWandTolerance);
    }
    /// <summary>
    /// Lasso tolerance counterpart of the wand tolerance thunk.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionMagicLassoTolerance(CPaintControlPropertiesInterop* properties, int selectionMagicLassoTolerance)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionMagicLassoTolerance(selectionMagicLassoTolerance);
    }
    /// <summary>
    /// Global colour selection flag forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetGlobalColorSelection(CPaintControlPropertiesInterop* properties, bool global)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetGlobalColorSelection(global);
    }
    /// <summary>
    /// Lasso mode flag forwarded as a bool.
    /// </summary>
    internal unsafe static void PaintControlSetIsLassoMode(CPaintControlPropertiesInterop* properties, bool isLassoMode)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetIsLassoMode(isLassoMode);
    }
    /// <summary>
    /// Fill type and fill preset are separate enums set by separate calls.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionFillType(CPaintControlPropertiesInterop* properties, SelectionFillOptions bgFill)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionFillType(bgFill);
    }
    /// <summary>
    /// Preset value forwarded unchanged.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionFillPreset(CPaintControlPropertiesInterop* properties, SelectionFillPresets preset)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionFillPreset(preset);
    }
    /// <summary>
    /// Exemplar detail and quality are two independent ints.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionExemplarDetail(CPaintControlPropertiesInterop* properties, int selectionExemplarDetail)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionExemplarDetail(selectionExemplarDetail);
    }
    /// <summary>
    /// Quality forwarded unchanged; no relation to detail is enforced here.
    /// </summary>
    internal unsafe static void PaintControlSetSelectionExemplarQuality(CPaintControlPropertiesInterop* properties, int selectionExemplarQuality)
    {
        ((IPaintPropertiesInterop)GetPaintControlProperties(properties)).SetSelectionExemplarQuality(selectionExemplarQuality);
    }

    // =========================================================================================
    // TextFloaty interop
    // =========================================================================================
    internal unsafe static bool TextFloatyShow(CTextFloaty* floaty, bool show)
    {
        // Returns whatever Show reports back to the native caller, so the bool result comes
        // entirely from the floaty object.
        return GetTextFloaty(floaty).Show(show);
    }
    internal unsafe static void TextFloatySetFloatyPlacementRect(CTextFloaty* floaty, CRect* rect)
    {
        // Converts the native CRect into a System.Windows.Rect first, because the floaty takes
        // WPF's double-based rectangle rather than the native integer one.
        Rect rct = CRectToRect(rect);
        // The converted rectangle is passed by value, so the floaty holds no reference to the
        // native CRect afterwards.
        GetTextFloaty(floaty).SetFloatyPlacementRect(rct);
    }
    internal unsafe static bool TextFloatyIsFloatyOpen(CTextFloaty* floaty)
    {
        // A pure query: nothing is changed, and the floaty's answer is returned unchanged.
        return GetTextFloaty(floaty).IsFloatyOpen();
    }
    internal unsafe static bool TextFloatyFloatyOpenOrRecentlyClosed(CTextFloaty* floaty)
    {
        // Also a query. Whether "recently" covers a time window or something else is decided
        // inside FloatyOpenOrRecentlyClosed.
        return GetTextFloaty(floaty).FloatyOpenOrRecentlyClosed();
    }

    // =========================================================================================
    // Interop context menu
    // =========================================================================================
    internal unsafe static void ContextMenuShow(CInteropContextMenu* contextMenu, CInteropMenu* menu, GeneratedClasses.IContextMenuController* controller)
    {
        // A fresh list is built on every call, so menus shown one after another never share item
        // objects from this method.
        List<InteropMenuItem> list = new List<InteropMenuItem>();
        // GetSize is evaluated on each pass. A menu with no children gives an empty list, and Show
        // is still called with it.
        for(int i = 0; i < menu->m_childrenmenuItems.GetSize(); i++)
        {
            // Children are converted in index order, so the managed menu keeps the native order.
            // Only the direct children of this menu are read here.
            list.Add(InteropIntItemToWpfItem(menu->m_childrenmenuItems[i]));
        }
        // The native controller pointer is wrapped in ManagedContextMenuControllerParameterWrapper
        // so that Show receives a managed object instead of the pointer.
        GetInteropContextMenu(contextMenu).Show(list, new ManagedContextMenuControllerParameterWrapper(controller));
    }

    // =========================================================================================
    // Quickstyles paint properties
    // =========================================================================================
    internal unsafe static void QuickstylesAddToQuickstyles(CQuickstylesPaintProperties* quickstyles, ToolMode toolMode)
    {
        // Unlike the setters, this call and AddToStampGroup go through no interface cast. They are
        // made on the type GetQuickstylesProperties returns.
        GetQuickstylesProperties(quickstyles).AddToQuickstyles(toolMode);
    }
    internal unsafe static void QuickstylesAddToStampGroup(CQuickstylesPaintProperties* quickstyles, ATL.CString* group)
    {
        // The group name is converted from CString to a managed string before AddToStampGroup
        // receives it.
        GetQuickstylesProperties(quickstyles).AddToStampGroup(ATLToClrString(group));
    }
    /// <summary>
    /// SetToolMode exists only on the quickstyles side of this file; the PaintControl thunks have
    /// no tool-mode setter.
    /// </summary>
    internal unsafe static void QuickstylesSetToolMode(CQuickstylesPaintProperties* quickstyles, ToolMode toolMode)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetToolMode(toolMode);
    }
    internal unsafe static void QuickstylesSetThumbnail(CQuickstylesPaintProperties* quickstyles, void* hBitmap)
    {
        // The bitmap handle is reinterpreted as an IntPtr without copying the bitmap. This thunk
        // neither frees the handle nor takes any other action on it.
        var thumbnail = (IntPtr)hBitmap;
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetThumbnail(thumbnail);
    }
    /// <summary>
    /// From here on, each quickstyles thunk mirrors a PaintControl thunk of the same suffix. It
    /// goes through GetQuickstylesProperties instead, so the value lands on the quickstyles object,
    /// and the same null and cast exceptions apply.
    /// </summary>
    internal unsafe static void QuickstylesSetSelectionToolShape(CQuickstylesPaintProperties* quickstyles, SelectionShape shape)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetSelectionToolShape(shape);
    }
    /// <summary>
    /// Opacity goes unclamped into the quickstyles properties, exactly as in the PaintControl
    /// version.
    /// </summary>
    internal unsafe static void QuickstylesSetOpacity(CQuickstylesPaintProperties* quickstyles, int opacity)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetOpacity(opacity);
    }
    internal unsafe static void QuickstylesSetStrokeWidth(CQuickstylesPaintProperties* quickstyles, int strokeWidth)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetStrokeWidth(strokeWidth);
    }
    /// <summary>
    /// Channel order a, r, g, b must match the parameters, since all four are ints.
    /// </summary>
    internal unsafe static void QuickstylesSetForegroundArgb(CQuickstylesPaintProperties* quickstyles, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetForegroundArgb(a, r, g, b);
    }
    /// <summary>
    /// RGB form without alpha, matching PaintControlSetForegroundRgb.
    /// </summary>
    internal unsafe static void QuickstylesSetForegroundRgb(CQuickstylesPaintProperties* quickstyles, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetForegroundRgb(r, g, b);
    }
    internal unsafe static void QuickstylesSetBackgroundArgb(CQuickstylesPaintProperties* quickstyles, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetBackgroundArgb(a, r, g, b);
    }
    internal unsafe static void QuickstylesSetBackgroundRgb(CQuickstylesPaintProperties* quickstyles, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetBackgroundRgb(r, g, b);
    }
    /// <summary>
    /// Shadow colour for quickstyles; shadow opacity and blur have no quickstyles thunks in this
    /// file.
    /// </summary>
    internal unsafe static void QuickstylesSetShadowArgb(CQuickstylesPaintProperties* quickstyles, int a, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetShadowArgb(a, r, g, b);
    }
    internal unsafe static void QuickstylesSetShadowRgb(CQuickstylesPaintProperties* quickstyles, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetShadowRgb(r, g, b);
    }
    /// <summary>
    /// The font family CString is converted with ATLToClrString before reaching the setter.
    /// </summary>
    internal unsafe static void QuickstylesSetFontFamily(CQuickstylesPaintProperties* quickstyles, ATL.CString* fontFamily)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetFontFamily(ATLToClrString(fontFamily));
    }
    internal unsafe static void QuickstylesSetFontSize(CQuickstylesPaintProperties* quickstyles, int fontSize)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetFontSize(fontSize);
    }
    /// <summary>
    /// Padding and maximum padding are again separate calls with no cross-check.
    /// </summary>
    internal unsafe static void QuickstylesSetToolPadding(CQuickstylesPaintProperties* quickstyles, int padding)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetToolPadding(padding);
    }
    internal unsafe static void QuickstylesSetToolMaxPadding(CQuickstylesPaintProperties* quickstyles, int maxPadding)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetToolMaxPadding(maxPadding);
    }
    /// <summary>
    /// Line and arrow dash stay independent here as well.
    /// </summary>
    internal unsafe static void QuickstylesSetLineDash(CQuickstylesPaintProperties* quickstyles, LineDash dash)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetLineDash(dash);
    }
    internal unsafe static void QuickstylesSetArrowDash(CQuickstylesPaintProperties* quickstyles, LineDash dash)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowDash(dash);
    }
    internal unsafe static void QuickstylesSetToolDropShadow(CQuickstylesPaintProperties* quickstyles, bool shadow)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetToolDropShadow(shadow);
    }
    internal unsafe static void QuickstylesSetLineType(CQuickstylesPaintProperties* quickstyles, LineType lineType)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetLineType(lineType);
    }
    internal unsafe static void QuickstylesSetArrowType(CQuickstylesPaintProperties* quickstyles, LineType lineType)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowType(lineType);
    }
    /// <summary>
    /// Caps are set per end, one call each.
    /// </summary>
    internal unsafe static void QuickstylesSetLineStartCap(CQuickstylesPaintProperties* quickstyles, LineCap lineCap)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetLineStartCap(lineCap);
    }
    internal unsafe static void QuickstylesSetLineEndCap(CQuickstylesPaintProperties* quickstyles, LineCap lineCap)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetLineEndCap(lineCap);
    }
    internal unsafe static void QuickstylesSetArrowStyleStart(CQuickstylesPaintProperties* quickstyles, ArrowStyle arrowStyle)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowStyleStart(arrowStyle);
    }
    internal unsafe static void QuickstylesSetArrowStyleEnd(CQuickstylesPaintProperties* quickstyles, ArrowStyle arrowStyle)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowStyleEnd(arrowStyle);
    }
    internal unsafe static void QuickstylesSetArrowStartCap(CQuickstylesPaintProperties* quickstyles, LineCap arrowCap)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowStartCap(arrowCap);
    }
    internal unsafe static void QuickstylesSetArrowEndCap(CQuickstylesPaintProperties* quickstyles, LineCap arrowCap)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetArrowEndCap(arrowCap);
    }
    internal unsafe static void QuickstylesSetShapeShape(CQuickstylesPaintProperties* quickstyles, ShapeShape shape)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetShapeShape(shape);
    }
    internal unsafe static void QuickstylesSetCalloutShape(CQuickstylesPaintProperties* quickstyles, CalloutShape shape)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetCalloutShape(shape);
    }
    internal unsafe static void QuickstylesSetStepStyle(CQuickstylesPaintProperties* quickstyles, StepStyle style)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetStepStyle(style);
    }
    internal unsafe static void QuickstylesSetStepSequenceType(CQuickstylesPaintProperties* quickstyles, StepSequenceType sequenceType)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetStepSequenceType(sequenceType);
    }
    /// <summary>
    /// The step value is converted from CString and stored as text.
    /// </summary>
    internal unsafe static void QuickstylesSetStepValue(CQuickstylesPaintProperties* quickstyles, ATL.CString* value)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetStepValue(ATLToClrString(value));
    }
    /// <summary>
    /// Both step dimensions are set in a single call.
    /// </summary>
    internal unsafe static void QuickstylesSetStepSize(CQuickstylesPaintProperties* quickstyles, int w, int h)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetStepSize(w, h);
    }
    /// <summary>
    /// Bold is one of three independent text flags.
    /// </summary>
    internal unsafe static void QuickstylesSetSelectionBold(CQuickstylesPaintProperties* quickstyles, bool bold)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetSelectionBold(bold);
    }
    internal unsafe static void QuickstylesSetSelectionItalic(CQuickstylesPaintProperties* quickstyles, bool italic)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetSelectionItalic(italic);
    }
    internal unsafe static void QuickstylesSetSelectionUnderline(CQuickstylesPaintProperties* quickstyles, bool underline)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetSelectionUnderline(underline);
    }
    /// <summary>
    /// Only an RGB form exists for the selection colour.
    /// </summary>
    internal unsafe static void QuickstylesSetSelectionRgb(CQuickstylesPaintProperties* quickstyles, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetSelectionRgb(r, g, b);
    }
    internal unsafe static void QuickstylesSetTextOutlineRgb(CQuickstylesPaintProperties* quickstyles, int r, int g, int b)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetTextOutlineRgb(r, g, b);
    }
    /// <summary>
    /// Outline width is passed unchanged.
    /// </summary>
    internal unsafe static void QuickstylesSetTextOutlineWidth(CQuickstylesPaintProperties* quickstyles, int width)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetTextOutlineWidth(width);
    }
    /// <summary>
    /// The pen shape is the last setter mirrored for quickstyles; later PaintControl settings such
    /// as blur, alignment and tolerance have no quickstyles thunk in this file.
    /// </summary>
    internal unsafe static void QuickstylesSetPenShape(CQuickstylesPaintProperties* quickstyles, PenShape shape)
    {
        ((IPaintPropertiesInterop)GetQuickstylesProperties(quickstyles)).SetPenShape(shape);
    }
}

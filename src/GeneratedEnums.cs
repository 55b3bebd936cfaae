// The module's native enums. The code writes GeneratedEnums.X.X (and X.X under `using GeneratedEnums;`),
// so each X is a type holding a nested enum X; C# forbids a nested type named like its container, hence
// the enum sits in XScope and X inherits it. No member is named by the code, so the enums hold none.
namespace GeneratedEnums
{
    /// <summary>
    /// The scope class stays unsealed because its only role is to serve as a base; its public
    /// nested enum is then inherited by the class derived from it.
    /// </summary>
    public class ArrowStyleScope { public enum ArrowStyle { } }
    /// <summary>
    /// Member lookup on this class finds the enum inherited from ArrowStyleScope, which is how
    /// GeneratedEnums.ArrowStyle.ArrowStyle resolves to an enum type rather than to this class.
    /// </summary>
    public sealed class ArrowStyle : ArrowStyleScope { }
    public class BlurTypeScope { public enum BlurType { } }
    public sealed class BlurType : BlurTypeScope { }
    public class CalloutShapeScope { public enum CalloutShape { } }
    public sealed class CalloutShape : CalloutShapeScope { }
    /// <summary>
    /// In each pair the derived class and its enum must share one name; renaming the scope class is
    /// harmless if the base list follows, but renaming either of the others breaks the X.X path.
    /// </summary>
    public class CutOutTypeScope { public enum CutOutType { } }
    public sealed class CutOutType : CutOutTypeScope { }
    public class DirectionScope { public enum Direction { } }
    public sealed class Direction : DirectionScope { }
    public class EdgeTypeScope { public enum EdgeType { } }
    public sealed class EdgeType : EdgeTypeScope { }
    public class GifOptimizeTypeScope { public enum GifOptimizeType { } }
    public sealed class GifOptimizeType : GifOptimizeTypeScope { }
    public class LineCapScope { public enum LineCap { } }
    public sealed class LineCap : LineCapScope { }
    public class LineDashScope { public enum LineDash { } }
    public sealed class LineDash : LineDashScope { }
    public class LineTypeScope { public enum LineType { } }
    public sealed class LineType : LineTypeScope { }
    public class PanelOrientationScope { public enum PanelOrientation { } }
    public sealed class PanelOrientation : PanelOrientationScope { }
    public class PenShapeScope { public enum PenShape { } }
    public sealed class PenShape : PenShapeScope { }
    /// <summary>
    /// An enum with no members still has int as its underlying type: its default value is 0, and
    /// any int can be cast to it without an error.
    /// </summary>
    public class SelectionFillOptionsScope { public enum SelectionFillOptions { } }
    public sealed class SelectionFillOptions : SelectionFillOptionsScope { }
    public class SelectionFillPresetsScope { public enum SelectionFillPresets { } }
    public sealed class SelectionFillPresets : SelectionFillPresetsScope { }
    public class SelectionShapeScope { public enum SelectionShape { } }
    public sealed class SelectionShape : SelectionShapeScope { }
    public class ShapeShapeScope { public enum ShapeShape { } }
    public sealed class ShapeShape : ShapeShapeScope { }
    public class SidePanelStateScope { public enum SidePanelState { } }
    public sealed class SidePanelState : SidePanelStateScope { }
    public class SizeUnitsScope { public enum SizeUnits { } }
    public sealed class SizeUnits : SizeUnitsScope { }
    public class StepSequenceTypeScope { public enum StepSequenceType { } }
    public sealed class StepSequenceType : StepSequenceTypeScope { }
    public class StepStyleScope { public enum StepStyle { } }
    public sealed class StepStyle : StepStyleScope { }
    public class ToolModeScope { public enum ToolMode { } }
    public sealed class ToolMode : ToolModeScope { }
    public class ToolTextHAlignScope { public enum ToolTextHAlign { } }
    public sealed class ToolTextHAlign : ToolTextHAlignScope { }
    public class ToolTextVAlignScope { public enum ToolTextVAlign { } }
    public sealed class ToolTextVAlign : ToolTextVAlignScope { }
    /// <summary>
    /// The sealed classes add no members and declare no constructor, so they only provide a name;
    /// the enum values live in the scope's nested type.
    /// </summary>
    public class ViewTypeScope { public enum ViewType { } }
    public sealed class ViewType : ViewTypeScope { }

    namespace EditorEffectEnums
    {
        /// <summary>
        /// A namespace, unlike a class, may contain a type of any name, so these enums need no
        /// scope class and are reached as EditorEffectEnums.EffectType.
        /// </summary>
        public enum EffectType { }
        public enum FilterType { }
        public enum ScaleType { }
    }
}

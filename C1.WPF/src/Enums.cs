/*
 * Declares the public enumerations used by the library's controls, along with two event-handler
 * delegate types. Every member has an explicit value, so the stored numbers stay the same if
 * members are reordered. Two enums use byte as their underlying type, and the others use the
 * default int.
 */
namespace C1.WPF
{
    public enum Anchor
    {
        TopLeft = 0,
        TopRight = 1,
        BottomLeft = 2,
        BottomRight = 3,
        Center = 4
    }

    public enum AutoScrollMode
    {
        Vertical = 0,
        Both = 1,
        None = 2
    }

    /// <summary>
    /// The byte backing keeps each value to one byte. AfterAndBefore is 3, which is the bitwise OR
    /// of After (1) and Before (2).
    /// </summary>
    public enum BreakLine : byte
    {
        None = 0,
        After = 1,
        Before = 2,
        AfterAndBefore = 3
    }

    /// <summary>
    /// Absolute is the only member, so this type's default value of 0 is always Absolute.
    /// </summary>
    public enum BrushBuilderExtrapolationMethod
    {
        Absolute = 0
    }

    public enum C1MessageBoxButton
    {
        OK = 0,
        OKCancel = 1,
        YesNoCancel = 2,
        YesNo = 3
    }

    public enum C1MessageBoxIcon
    {
        None = 0,
        Error = 1,
        Warning = 2,
        Information = 3,
        Question = 4
    }

    public enum C1SelectionMode
    {
        None = 0,
        Single = 1,
        Multiple = 2,
        Extended = 3
    }

    public enum C1TabItemCloseOptions
    {
        None = 0,
        InEachTab = 1,
        GlobalClose = 2
    }

    public enum C1TabItemShape
    {
        Rectangle = 0,
        Rounded = 1,
        Sloped = 2,
        Ribbon = 3
    }

    /// <summary>
    /// Numbering starts at 1, so a default-initialized value of 0 matches none of the named
    /// members.
    /// </summary>
    public enum C1TabPanelOverlapDirection
    {
        Right = 1,
        Left = 2,
        RightLeftFromSelected = 3
    }

    public enum C1WindowState
    {
        Floating = 0,
        Maximized = 1,
        Minimized = 2
    }

    /// <summary>
    /// Byte-backed like BreakLine, so its four values 0 to 3 each fit in a single byte.
    /// </summary>
    public enum Dock : byte
    {
        Left = 0,
        Right = 1,
        Top = 2,
        Bottom = 3
    }

    public enum DragDropEffect
    {
        None = 0,
        Move = 1,
        Copy = 2
    }

    public delegate void DragDropEventHandler(object source, DragDropEventArgs e);

    public enum DropDownDirection
    {
        BelowOrAbove = 0,
        AboveOrBelow = 1,
        ForceBelow = 2,
        ForceAbove = 3
    }

    public enum ExpandMode
    {
        Single = 0,
        Multiple = 1
    }

    public enum MaskFormat
    {
        IncludePrompt = 0,
        IncludeLiterals = 1,
        IncludePromptAndLiterals = 2,
        ExcludePromptAndLiterals = 3
    }

    public delegate void MaskedTextChangedEventHandler(object sender, MaskedTextChangedEventArgs e);

    public enum RangeValidationMode
    {
        Always = 0,
        AlwaysTruncate = 1,
        OnLostFocus = 2
    }

    public enum UnselectedContentMode
    {
        OutsideVisualTree = 0,
        Collapsed = 1
    }

    /// <summary>
    /// Valid is 0, so it is the default value of this type.
    /// </summary>
    public enum ValidationState
    {
        Valid = 0,
        InvalidFocused = 1,
        InvalidUnfocused = 2
    }
}

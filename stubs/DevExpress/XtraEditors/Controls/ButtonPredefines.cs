// Stands in for DevExpress.XtraEditors.Controls.ButtonPredefines (DevExpress WinForms suite).
namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinRight, SpinLeft, SpinUp, SpinDown,
        Minus, Plus, Redo, Undo, Delete, OK, DropDown, Separator, Clear, Search
    }
}

/*
 * Holds argument objects and handler delegate types for seven events of a user control: task click
 * and double-click, grid click and double-click, menu click, mouse up and ruler double-click. Each
 * holder class copies its constructor arguments into public fields without checking them. Each
 * delegate takes a sender plus one holder, so a handler reads the event values straight from that
 * holder's fields.
 */
namespace Axpkpthdt
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public class __UserControl1_TaskDblClickEvent
    {
        /// <summary>
        /// Stored as passed, with no null check.
        /// </summary>
        public PKPTComLIB.CTask curTask;

        public __UserControl1_TaskDblClickEvent(PKPTComLIB.CTask curTask)
        {
            this.curTask = curTask;
        }
    }

    public class __UserControl1_TaskClickEvent
    {
        public PKPTComLIB.CTask curTask;

        public __UserControl1_TaskClickEvent(PKPTComLIB.CTask curTask)
        {
            this.curTask = curTask;
        }
    }

    public class __UserControl1_GridDblClickEvent
    {
        public int col;
        public PKPTComLIB.CTask curTask;
        public int row;
        public string text;

        /// <summary>
        /// The constructor takes the task first, then column, row and text, unlike the field order
        /// above, so callers must follow this parameter order.
        /// </summary>
        public __UserControl1_GridDblClickEvent(PKPTComLIB.CTask curTask, int col, int row, string text)
        {
            this.curTask = curTask;
            this.col = col;
            this.row = row;
            this.text = text;
        }
    }

    public class __UserControl1_GridClickEvent
    {
        public int col;
        public PKPTComLIB.CTask curTask;
        public int row;
        public string text;

        /// <summary>
        /// Same parameter order as the double-click holder: task, column, row, text; none of them
        /// is range- or null-checked.
        /// </summary>
        public __UserControl1_GridClickEvent(PKPTComLIB.CTask curTask, int col, int row, string text)
        {
            this.curTask = curTask;
            this.col = col;
            this.row = row;
            this.text = text;
        }
    }

    public class __UserControl1_MenuClickEvent
    {
        /// <summary>
        /// Kept as a 16-bit value, so a caller holding an int must narrow it first.
        /// </summary>
        public short index;

        public __UserControl1_MenuClickEvent(short index)
        {
            this.index = index;
        }
    }

    public class __UserControl1_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        /// <summary>
        /// Button and shift are stored as 16-bit values and the coordinates as floats, with no
        /// conversion or scaling.
        /// </summary>
        public __UserControl1_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class __UserControl1_RulerDblClickEvent
    {
        public PKPTComLIB.PrintSet mypset;

        public __UserControl1_RulerDblClickEvent(PKPTComLIB.PrintSet mypset)
        {
            this.mypset = mypset;
        }
    }

    /// <summary>
    /// The sender is typed as object, so a handler must cast it before using it.
    /// </summary>
    public delegate void __UserControl1_GridClickEventHandler(object sender, __UserControl1_GridClickEvent e);

    public delegate void __UserControl1_GridDblClickEventHandler(object sender, __UserControl1_GridDblClickEvent e);

    public delegate void __UserControl1_MenuClickEventHandler(object sender, __UserControl1_MenuClickEvent e);

    public delegate void __UserControl1_MouseUpEventHandler(object sender, __UserControl1_MouseUpEvent e);

    public delegate void __UserControl1_RulerDblClickEventHandler(object sender, __UserControl1_RulerDblClickEvent e);

    public delegate void __UserControl1_TaskClickEventHandler(object sender, __UserControl1_TaskClickEvent e);

    public delegate void __UserControl1_TaskDblClickEventHandler(object sender, __UserControl1_TaskDblClickEvent e);
}

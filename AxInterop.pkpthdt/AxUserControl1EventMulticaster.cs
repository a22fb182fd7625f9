#pragma warning disable 1591

namespace Axpkpthdt {
    
    
    /// <summary>
    ///AxUserControl1 Event Multicaster
    ///</summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxUserControl1EventMulticaster : pkpthdt.__UserControl1 {
        
        private AxUserControl1 parent;
        /// <summary>
        ///Create


        /// <param name="parent">The parent control.</param>
        ///</summary>
        public AxUserControl1EventMulticaster(AxUserControl1 parent) {
            this.parent = parent;
        }
        /// <summary>
        ///TaskDblClick


        /// <param name="curTask">A reference to a PKPTComLIB.CTask.</param>
        ///</summary>
        public virtual void TaskDblClick(ref PKPTComLIB.CTask curTask) {
            __UserControl1_TaskDblClickEvent e = new __UserControl1_TaskDblClickEvent(curTask);
            // The wrapper control itself is passed as the sender, so handlers see the hosted
            // control rather than this multicaster.
            this.parent.RaiseOnTaskDblClick(parent, e);
            // Copying the value back after the handlers run makes any change they left on the
            // event object reach the control through the ref parameter. If nothing changed it, the
            // original task is returned.
            curTask = e.curTask;
        }
        /// <summary>
        ///TaskClick


        /// <param name="curTask">A reference to a PKPTComLIB.CTask.</param>
        ///</summary>
        public virtual void TaskClick(ref PKPTComLIB.CTask curTask) {
            __UserControl1_TaskClickEvent e = new __UserControl1_TaskClickEvent(curTask);
            this.parent.RaiseOnTaskClick(parent, e);
            curTask = e.curTask;
        }
        /// <summary>
        ///GridDblClick


        /// <param name="curTask">A reference to a PKPTComLIB.CTask.</param>
        /// <param name="col">A System.Int32.</param>
        /// <param name="row">A System.Int32.</param>
        /// <param name="text">A reference to a System.String.</param>
        ///</summary>
        public virtual void GridDblClick(ref PKPTComLIB.CTask curTask, int col, int row, ref string text) {
            // The column and row are passed by value, so only the task and the text can be sent
            // back to the control.
            __UserControl1_GridDblClickEvent e = new __UserControl1_GridDblClickEvent(curTask, col, row, text);
            this.parent.RaiseOnGridDblClick(parent, e);
            curTask = e.curTask;
            // The text must be copied back as well as the task, or edits to the grid text made by
            // a handler are lost.
            text = e.text;
        }
        /// <summary>
        ///GridClick


        /// <param name="curTask">A reference to a PKPTComLIB.CTask.</param>
        /// <param name="col">A System.Int32.</param>
        /// <param name="row">A System.Int32.</param>
        /// <param name="text">A reference to a System.String.</param>
        ///</summary>
        public virtual void GridClick(ref PKPTComLIB.CTask curTask, int col, int row, ref string text) {
            __UserControl1_GridClickEvent e = new __UserControl1_GridClickEvent(curTask, col, row, text);
            this.parent.RaiseOnGridClick(parent, e);
            curTask = e.curTask;
            text = e.text;
        }
        /// <summary>
        ///MenuClick


        /// <param name="index">A reference to a System.Int16.</param>
        ///</summary>
        public virtual void MenuClick(ref short index) {
            __UserControl1_MenuClickEvent e = new __UserControl1_MenuClickEvent(index);
            this.parent.RaiseOnMenuClick(parent, e);
            // A handler can swap the menu index the control goes on to use.
            index = e.index;
        }
        /// <summary>
        ///MouseUp


        /// <param name="button">A reference to a System.Int16.</param>
        /// <param name="shift">A reference to a System.Int16.</param>
        /// <param name="x">A reference to a System.Single.</param>
        /// <param name="y">A reference to a System.Single.</param>
        ///</summary>
        public virtual void MouseUp(ref short button, ref short shift, ref float x, ref float y) {
            __UserControl1_MouseUpEvent e = new __UserControl1_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(parent, e);
            // All four values are written back, so a handler's change to any button, shift or
            // coordinate value reaches the control.
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
        }
        /// <summary>
        ///RulerDblClick


        /// <param name="mypset">A reference to a PKPTComLIB.PrintSet.</param>
        ///</summary>
        public virtual void RulerDblClick(ref PKPTComLIB.PrintSet mypset) {
            __UserControl1_RulerDblClickEvent e = new __UserControl1_RulerDblClickEvent(mypset);
            this.parent.RaiseOnRulerDblClick(parent, e);
            mypset = e.mypset;
        }
    }
}

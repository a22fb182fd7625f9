/*
 * Receives the seven events of the __UserControl1 interface and forwards each one to the delegate
 * held in a matching public field, so a client handles an event by assigning that field. Every
 * event method follows the same path: check its delegate for null, then call it with the same
 * arguments in the same order. Arguments declared ref pass through as ref, so a handler's changes
 * reach the caller of the event method. The constructor starts with no handlers and a zero cookie.
 */
namespace pkpthdt
{
using System.Runtime.InteropServices;
using PKPTComLIB;

    
    /// <summary>
    /// __UserControl1_SinkHelper
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __UserControl1_SinkHelper : __UserControl1
    {
        
        /// <summary>
        /// Evento TaskDblClick
        /// </summary>
        public __UserControl1_TaskDblClickEventHandler m_TaskDblClickDelegate;
        
        /// <summary>
        /// Evento TaskClick
        /// </summary>
        public __UserControl1_TaskClickEventHandler m_TaskClickDelegate;
        
        /// <summary>
        /// Evento GridDblClick
        /// </summary>
        public __UserControl1_GridDblClickEventHandler m_GridDblClickDelegate;
        
        /// <summary>
        /// Evento GridClick
        /// </summary>
        public __UserControl1_GridClickEventHandler m_GridClickDelegate;
        
        /// <summary>
        /// Evento MenuClick
        /// </summary>
        public __UserControl1_MenuClickEventHandler m_MenuClickDelegate;
        
        /// <summary>
        /// Evento MouseUp
        /// </summary>
        public __UserControl1_MouseUpEventHandler m_MouseUpDelegate;
        
        /// <summary>
        /// Evento RulerDblClick
        /// </summary>
        public __UserControl1_RulerDblClickEventHandler m_RulerDblClickDelegate;
        
        /// <summary>
        ///INTERNAL: Used by SinkHelper to link events back to client
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// TaskDblClick
        /// </summary>
        public void TaskDblClick(ref PKPTComLIB.CTask a)
        {
             // With no handler assigned the event is dropped silently, and the null check keeps
             // the call from throwing NullReferenceException.
             if ((this.m_TaskDblClickDelegate != null))
             {
                 // The task goes to the handler by ref, so a handler that replaces it changes the
                 // value seen by the caller of TaskDblClick.
                 this.m_TaskDblClickDelegate(ref a);
             }
        }
        
        /// <summary>
        /// TaskClick
        /// </summary>
        public void TaskClick(ref PKPTComLIB.CTask a)
        {
             if ((this.m_TaskClickDelegate != null))
             {
                 this.m_TaskClickDelegate(ref a);
             }
        }
        
        /// <summary>
        /// GridDblClick
        /// </summary>
        public void GridDblClick(ref PKPTComLIB.CTask a, int b, int c, ref string d)
        {
             if ((this.m_GridDblClickDelegate != null))
             {
                 // Only a and d are ref here; b and c are copies, so a handler that changes them
                 // has no effect outside this call.
                 this.m_GridDblClickDelegate(ref a, b, c, ref d);
             }
        }
        
        /// <summary>
        /// GridClick
        /// </summary>
        public void GridClick(ref PKPTComLIB.CTask a, int b, int c, ref string d)
        {
             if ((this.m_GridClickDelegate != null))
             {
                 this.m_GridClickDelegate(ref a, b, c, ref d);
             }
        }
        
        /// <summary>
        /// MenuClick
        /// </summary>
        public void MenuClick(ref short a)
        {
             if ((this.m_MenuClickDelegate != null))
             {
                 this.m_MenuClickDelegate(ref a);
             }
        }
        
        /// <summary>
        /// MouseUp
        /// </summary>
        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
             if ((this.m_MouseUpDelegate != null))
             {
                 // All four mouse values are ref, so a handler may rewrite any of them before
                 // control returns to the caller of MouseUp.
                 this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
             }
        }
        
        /// <summary>
        /// RulerDblClick
        /// </summary>
        public void RulerDblClick(ref PKPTComLIB.PrintSet a)
        {
             // The PrintSet follows the same by-ref rule, so a handler can swap it for another
             // instance.
             if ((this.m_RulerDblClickDelegate != null))
             {
                 this.m_RulerDblClickDelegate(ref a);
             }
        }
        
        /// <summary>
        /// INTERNAL: Initialize SinkHelper
        /// </summary>
        internal __UserControl1_SinkHelper()
        {
            // The cookie starts at zero, and the constructor is internal, so only code in this
            // assembly creates sinks.
            this.m_dwCookie = 0;
            // Every delegate starts null, so until a client assigns one, the matching event method
            // does nothing.
            this.m_TaskDblClickDelegate = null;
            this.m_TaskClickDelegate = null;
            this.m_GridDblClickDelegate = null;
            this.m_GridClickDelegate = null;
            this.m_MenuClickDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_RulerDblClickDelegate = null;
        }
    }
}

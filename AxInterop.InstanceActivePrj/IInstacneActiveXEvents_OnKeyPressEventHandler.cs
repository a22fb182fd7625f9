// Handler of AxInstacneActiveX.OnKeyPress.
namespace AxInstanceActivePrj
{
    /// <summary>
    /// Takes the event source as sender and the argument object as e.
    /// </summary>
    public delegate void IInstacneActiveXEvents_OnKeyPressEventHandler(object sender, IInstacneActiveXEvents_OnKeyPressEvent e);
}

// Argument of AxInstacneActiveX.OnKeyPress: the key that the control reports, which a handler may change.
namespace AxInstanceActivePrj
{
    public class IInstacneActiveXEvents_OnKeyPressEvent
    {
        public short key;

        public IInstacneActiveXEvents_OnKeyPressEvent(short key)
        {
            this.key = key;
        }
    }
}

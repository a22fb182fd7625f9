// The AxHost wrapper of the query ActiveX form (QueryActiveFormPrj.ActiveFormX) that AxImp generates as
// AxInterop.QueryActiveFormPrj, shaped like the wrapper in AxInterop.BaseInfoActivePrj, with the members
// that the screens use. The interop interface IActiveFormX (Interop.QueryActiveFormPrj) carries only Font, so PrjID, PrjName and
// FormClassName are reached through the control's dispatch interface (late bound).
namespace AxQueryActiveFormPrj
{
    using System;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using AxHost = AxHosting.AxHost;

    /// <summary>
    /// ClsidAttribute names the same class id that the constructor passes to the base, without the
    /// braces.
    /// </summary>
    [DesignTimeVisibleAttribute(true)]
    [AxHost.ClsidAttribute("{4c95eb0d-cdb6-4cb3-9cd7-023a528e45f8}")]
    public class AxActiveFormX : AxHost
    {
        /// <summary>
        /// The control's interface, set by AttachInterfaces; it stays null until then or if the
        /// cast there fails, and then every property below throws.
        /// </summary>
        private QueryActiveFormPrj.IActiveFormX ocx;

        /// <summary>
        /// The base receives the class id that the ClsidAttribute above also carries.
        /// </summary>
        public AxActiveFormX() :
                base("4c95eb0d-cdb6-4cb3-9cd7-023a528e45f8")
        {
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization, so the designer neither
        /// shows this value nor writes it into form code.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String PrjID
        {
            // Reads by name through GetProperty; a null result casts to a null string, and a
            // non-string result makes the cast throw.
            get { return (string)GetProperty("PrjID"); }
            // Writes by name through SetProperty, passing the value on as given.
            set { SetProperty("PrjID", value); }
        }

        /// <summary>
        /// Hidden from the designer like PrjID, and reached the same late-bound way.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String PrjName
        {
            get { return (string)GetProperty("PrjName"); }
            set { SetProperty("PrjName", value); }
        }

        /// <summary>
        /// Hidden from the designer like PrjID, and reached the same late-bound way.
        /// </summary>
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.String FormClassName
        {
            get { return (string)GetProperty("FormClassName"); }
            set { SetProperty("FormClassName", value); }
        }

        /// <summary>
        /// Late-bound read: InvokeMember on the runtime type of a COM object goes through its
        /// IDispatch and looks the member up by name, so a wrong name fails only at run time.
        /// </summary>
        private object GetProperty(string name)
        {
            // Before AttachInterfaces has run, or after its cast failed, there is no object to
            // call, so the access is reported as invalid ActiveX state with the member name and
            // the kind of access.
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return this.ocx.GetType().InvokeMember(name, BindingFlags.GetProperty, null, this.ocx, null);
        }

        private void SetProperty(string name, object value)
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException(name, AxHost.ActiveXInvokeKind.PropertySet);
            }
            // The value goes as the single argument of a property put.
            this.ocx.GetType().InvokeMember(name, BindingFlags.SetProperty, null, this.ocx, new object[] { value });
        }

        /// <summary>
        /// Binds ocx to the control's object once it exists; the cast asks the COM object for
        /// IActiveFormX.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // A failed cast is swallowed and leaves ocx null, so the failure only shows later as
            // the state exception from GetProperty or SetProperty.
            try
            {
                this.ocx = ((QueryActiveFormPrj.IActiveFormX)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }
    }
}

/*
 * Subclasses MatBuyInStorageBackCtrl and only changes lbl_CheckCode's caption, and only in the
 * parameterless constructor.
 */
namespace Jalvovia.MatManageForm
{
    public class MatBuyInStorageBackCtrl_MELROLIX : MatBuyInStorageBackCtrl
    {
        public MatBuyInStorageBackCtrl_MELROLIX()
        {
            lbl_CheckCode.Text = "验收入库单号";
        }

        /// <summary>
        /// Forwards obj to the base constructor without touching lbl_CheckCode.
        /// </summary>
        public MatBuyInStorageBackCtrl_MELROLIX(object obj)
            : base(obj)
        {

        }
    }
}

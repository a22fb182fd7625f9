/*
 * A DevExpress menu item that also carries a plain string Flag value.
 */
using DevExpress.Utils.Menu;
namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
    public class NewDXMenuItem : DXMenuItem
    {  
        private string flag;
        public string Flag
        {
            get { return flag; }
            set { flag = value; }
        }
    }
}

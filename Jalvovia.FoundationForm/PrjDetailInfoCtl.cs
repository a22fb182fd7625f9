/*
 * Shows and edits one project record through a binding source typed to PrjBaseInfoBiz. Execute
 * loads the record by PrjId, rebinds the editors and builds a text summary of the state
 * timestamps. The constructor picks one of two state inputs: the seven-item radio group, or a
 * two-level state picker with a tax rate, depending on whether two-level state data exists. Date
 * editors recompute day counts, money editors show converted display text, and button editors open
 * selection dialogs that write their results back. Picking a two-level state also sets the
 * matching one-level PrjState.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Jalvovia.Dlg;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.Platform;
using System.Configuration;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// 项目信息详细
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    public partial class PrjDetailInfoCtl : BaseDetailModifyCtrl
    {
        /// <summary>
        /// InitializeComponent creates this group with seven items valued 0 to 6. GetPrjStateTime
        /// relies on that item order to pair each description with PrjStateTime[i].
        /// </summary>
        public RadioGroup RGState;
        public PrjDetailInfoCtl()
        {
            InitializeComponent();

            //自动生成项目编码
            string AutoCode = ConfigurationManager.AppSettings["AutoProjectCode"];
            // The code-generation button and its handler are added only when the AutoProjectCode
            // setting equals "true", ignoring case. If the setting is missing or has any other
            // value, Edit_PrjCode has no button.
            if (!string.IsNullOrEmpty(AutoCode) && AutoCode.Equals("true", StringComparison.CurrentCultureIgnoreCase))
            {
                Edit_PrjCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
                Edit_PrjCode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Edit_PrjCode_ButtonClick);
            }

            // The panel is visible in both branches. With two-level states, only the radio group
            // is hidden. Without them, the radio group stays and the state button, tax rate and
            // their labels are hidden.
            bool is2j3 = Jalvovia.FoundationBiz.PrjState2j3InfoBiz.DoExists();
            if (is2j3)
            {
                panelPrjState.Visible = true;
                RGState.Visible = false;
            }
            else
            {
                panelPrjState.Visible = true;
                RGState.Visible = true;
                labelControl63.Visible = false;
                txtTaxRate.Visible = false;
                labelControl64.Visible = false;
                btnPrjState.Visible = false;
            }
        }

        /// <summary>
        /// 执行
        /// </summary>
        public override bool Execute()
        {
            ThreadWaitForm Wait = null;
            try
            {
                // The wait form is closed in finally, so it also closes when loading fails.
                Wait = ThreadWaitForm.GetInstance("正在获取数据...");
                // Returns true only when GetById yields a record. A null result or any exception
                // gives false.
                this.BizObject = Jalvovia.FoundationBiz.PrjBaseInfoBiz.GetById(this.PrjId);
                if (this.BizObject != null)
                {
                    this.Rebind();
                    //获取状态时间字符串
                    GetPrjStateTime();

                    return true;
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (Wait != null) Wait.EndWaitForm();//取消进度条
            }
            return false;
        }

        /// <summary>
        /// 项目业务对象
        /// </summary>
        public override object BizObject
        {
            set
            {
                // Only non-null values refresh the state-time text, because GetPrjStateTime casts
                // and indexes BizObject.
                base.BizObject = value;
                if (value != null)
                {
                    //获取状态时间字符串
                    GetPrjStateTime();
                }
            }
        }

        /// <summary>
        /// Walks the radio items in order and appends "Description: value" for each non-empty
        /// PrjStateTime[i]. Once the text is non-empty, three spaces are added before every later
        /// index, even an empty one. With values at 0 and 2, six spaces end up between the two
        /// entries. If every entry is empty, the editor is hidden.
        /// </summary>
        private void GetPrjStateTime()
        {
            string strStateTime = string.Empty;
            for (int i = 0; i < RGState.Properties.Items.Count; i++)
            {
                if (!string.IsNullOrEmpty(strStateTime)) strStateTime += "   ";
                if (!string.IsNullOrEmpty((((Jalvovia.FoundationBiz.PrjBaseInfoBiz)BizObject).PrjStateTime[i]).ToString()))
                    strStateTime += RGState.Properties.Items[i].Description + ": " + (((Jalvovia.FoundationBiz.PrjBaseInfoBiz)BizObject).PrjStateTime[i]).ToString();
            }
            if (!string.IsNullOrEmpty(strStateTime)) Edit_PrjStateTime.Text = strStateTime;
            else Edit_PrjStateTime.Visible = false;
        }


        /// <summary>
        /// 创建项目编码
        /// </summary>
        private void Edit_PrjCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string msg = string.Empty;
            string SNCode = string.Empty;
            // Asks the dictionary picker for a code prefix. A false result, such as a cancelled
            // pick, leaves the project code unchanged.
            bool result = BaseForm.DictCodeSelect.GetDictSNCode("511042cd-b4c4-4f45-8d24-a1341ac6c8e4", (BaseControl)sender, ref SNCode, ref msg);

            if (!result) return;
 
            // D4 pads the year to four digits, so a year of 987 would be appended as 0987.
            SNCode += string.Format("{0:D4}", DateTime.Today.Year);

            // A code that already starts with prefix plus year is kept. Otherwise a new serial
            // code is fetched and written to the business object, the PrjCode property and the
            // editor.
            if ((sender as ButtonEdit).Text.StartsWith(SNCode)) return;
  
            (this.BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).PrjCode = this.PrjCode = Jalvovia.FoundationBiz.PrjBaseInfoBiz.GetPrjSNCode(SNCode);
            (sender as ButtonEdit).Text = PrjCode;
        }

        private void Edit_Proprietor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GetProprietorInfo(sender as Control);
        }

        //建设单位
        public static void GetProprietorInfo(Control Owner)
        {
            // Static so any control can use it: it loads the proprietor list under a wait form and
            // shows a single-select dialog anchored on Owner. On confirm, it writes the chosen
            // Name into Owner.Text and the Id into Owner.Tag.
            Jalvovia.BizSelect.BaseInfo.ProprietorInfos list = new Jalvovia.BizSelect.BaseInfo.ProprietorInfos();
            ThreadWaitForm Wait = ThreadWaitForm.GetInstance("正在获取数据...");
            list = Jalvovia.BizSelect.BaseInfo.ProprietorInfos.GetListData(list);
            Wait.EndWaitForm();
            BaseDlg dlg = new BaseSingleSelectDlg<Jalvovia.BizSelect.BaseInfo.ProprietorInfos, Jalvovia.BizSelect.BaseInfo.Proprietor>(list);
            FloatForm floatForm = new FloatForm(Owner, dlg);
            if (floatForm.Execute())
            {
                Core.Interface.ISelect<Jalvovia.BizSelect.BaseInfo.Proprietor> ownerSelect = floatForm.GridView as BaseSingleSelectDlg<Jalvovia.BizSelect.BaseInfo.ProprietorInfos, Jalvovia.BizSelect.BaseInfo.Proprietor>;
                if (ownerSelect != null)
                {
                    Owner.Text = ownerSelect.Current.Name;
                    Owner.Tag = ownerSelect.Current.Id;
                }
            }
        }

        private void Edit_PrjDescribe_DoubleClick(object sender, EventArgs e)
        {
            // Opens the memo in a floating container titled with the caption, unless the memo is
            // already hosted in one. This is checked by comparing the parent's type name, which
            // keeps a double-click inside the popup from opening another.
            if (!(sender as Control).Parent.GetType().ToString().Equals(typeof(FloatContainerForm).ToString()))
                FloatContainerForm.ShowForm(sender as Control, this, "工程描述");
        }
        private void Edit_PrjQuantity_DoubleClick(object sender, EventArgs e)
        {
            if (!(sender as Control).Parent.GetType().ToString().Equals(typeof(FloatContainerForm).ToString()))
                FloatContainerForm.ShowForm(sender as Control, this, "工程量");
        }

        private void Edit_ContractMoney_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Shared by the contract and settlement money editors. A null value keeps the default
            // text, and any other value is shown through ConvertDecimalToStringWan.
            if (e.Value !=null)
            {
                 e.DisplayText = HZSimpleCode.ConvertDecimalToStringWan(e.Value);
            }
           
        }

        private void Edit_Quality_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens a multi-select dictionary picker, which is how the read-only quality editor
            // gets its value.
            BaseForm.DictCodeSelect.GetMultiCheckCode("C000001000000001037503", sender as BaseControl);
        }

        //专业类别
        private void Edit_MajorClass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            BaseForm.DictCodeSelect.GetDictCode("000001000000000178094", sender as BaseControl);
        }

        private void Date_PlanDate_EditValueChanged(object sender, EventArgs e)
        {
            // Both plan date editors share this handler. Either date being empty clears the count.
            // Otherwise the count is the whole days from begin to end, so an end 30 days after the
            // start gives 30, and an end before the start gives a negative number.
            if (string.IsNullOrEmpty(Date_PlanEnd.Text) || string.IsNullOrEmpty(Date_PlanBegin.Text))
                Edit_PlanDays.Text = null;
            else
                Edit_PlanDays.Text = (Date_PlanEnd.DateTime - Date_PlanBegin.DateTime).Days.ToString();
        }

        private void Date_RealDate_EditValueChanged(object sender, EventArgs e)
        {
            // Same calculation for the actual dates, shared by both actual date editors.
            if (string.IsNullOrEmpty(Date_RealEnd.Text) || string.IsNullOrEmpty(Date_RealBegin.Text))
                Edit_RealDays.Text = null;
            else
                Edit_RealDays.Text = (Date_RealEnd.DateTime - Date_RealBegin.DateTime).Days.ToString();
        }
        /// <summary>
        /// 获取项目状态
        /// </summary>
        private void btnPrjState_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //弹出项目状态选择对话框
            FloatForm floatForm = new FloatForm(sender as Control, new PrjBaseInfo.SelectPrjState2j3InfoDlg());
            if (floatForm.Execute())
            {
                Jalvovia.FoundationBiz.PrjState2j3InfoBiz prjState = (floatForm.GridView as PrjBaseInfo.SelectPrjState2j3InfoDlg).Current;
                // Nodes with RootFlag above zero are first-level and are refused with a message.
                // Only second-level nodes update the record.
                if (prjState.RootFlag > 0)
                {
                    MessageBox.Show("请选择二级项目状态节点", "提示");
                }
                else
                {
                    (BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).PrjStateName = prjState.Caption;
                    (BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).TwoPrjState = prjState.TwoFlag;
                    //根据二级状态要转换为一级状态绑定到一级状态的控件上
                    switch ((BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).TwoPrjState)
                    {
                        // Two-level values 1 to 5 map to PrjState 1, and 6 and 7 map to 3.
                        case 1:
                        case 2:
                        case 3:
                        case 4:
                        case 5:
                            (BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).PrjState =  1;
                            break;
                        case 6:
                        case 7:
                            (BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).PrjState = 3;
                            break;
                        // Value 8 maps to 6. Any other value leaves PrjState unchanged.
                        case 8:
                            (BizObject as Jalvovia.FoundationBiz.PrjBaseInfoBiz).PrjState = 6;
                            break;
                    }
                }
            }
        }
    }
}

/*
 * Extends the paper project amount list editor with two load modes and with quantity updates read
 * from external files. LoadType 0 (tender stage) and 1 (construction stage) choose different
 * selection dialogs for adding bill items. Both modes copy the chosen rows into new
 * PaperProjectAmountItem children and skip codes already in the list. ReCalFromXml and
 * ReCalFromTps read the single/unit project structure of a file into BudgetBookInfo rows and show
 * them in a selection dialog. They then write each selected row's Amount onto the one list item
 * with the same Code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Csla.Data;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using Jalvovia.Dlg;

using System.ComponentModel;
using Csla;
using Csla.Validation;
using System.Text;
using Jalvovia.Core;
using System.Xml.Linq;
using Jalvovia.Platform;
using DevExpress.XtraTab;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using Jalvovia.BaseBizForm;
using Jalvovia.ImportTendOffer.Factory;
using Jalvovia.BaseForm;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalvovia.BaseBizForm;
using DevExpress.XtraTreeList;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.CostAndPreBalanceForm.Dlg;
using Jalvovia.Dlg;
using Jalvovia.ImportTendOffer.Factory;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

using System.ComponentModel;
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using System.Collections.Generic;

namespace Jalvovia.CostAndPreBalanceForm.UserControl
{
   /// <summary>
   /// Keeps the control out of the designer toolbox; it is created in code.
   /// </summary>
   [ToolboxItem(false)]
   public class PaperProjectAmountListModifyCtrlEx : PaperProjectAmountListModifyCtrl
    {
       /// <summary>
       /// Selects the branch in SelectFileAdd: 0 is the tender stage and 1 the construction stage.
       /// Any other value makes SelectFileAdd do nothing.
       /// </summary>
       private int _LoadType = 0;

       public PaperProjectAmountListModifyCtrlEx(object obj):base(obj)
       { }

       public PaperProjectAmountListModifyCtrlEx()
       { }

       /// <summary>
       /// Setting 1 also turns on IsAllowReCalExport; setting any other value leaves it as it was.
       /// </summary>
       public int LoadType
       {
           get { return _LoadType; }
           set
           {
               _LoadType = value;
               if (_LoadType == 1)
                   IsAllowReCalExport = true;
           }
       }

       /// <summary>
       /// Builds the form against ProjectAmountSubjectItem through the base overload, then clears
       /// the tree key afterwards so the base setup cannot put one back.
       /// </summary>
       public override void InitForm()
        {
            InitForm(typeof(ProjectAmountSubjectItem));
            //设置主键名，一定要设为空
            treeList1.KeyFieldName = "";
        }

        private bool _IsAllowReCalExport = false;

        /// <summary>
        /// Write-only; assigning it shows or hides both toolbar items at once.
        /// </summary>
        public bool IsAllowReCalExport
        {
            set
            {
                _IsAllowReCalExport = value;
                this.tsExportTps.Visible = this.tsExportXml.Visible = value;
            }
        }


        /// <summary>
        /// Adds bill items picked in a dialog to the list, branching on LoadType; each copied item
        /// keeps the source Id in ProjectAmountItemId, which is the duplicate check key.
        /// </summary>
        protected override void SelectFileAdd()
        {            
           //施工阶段
            if (LoadType == 1)
            {
                // The construction-stage dialog is scoped to the ContractId of the parent
                // PaperBudgetInstanceForm_SM's business object.
                SelectProjectAmountListDlgEx1Form f = new SelectProjectAmountListDlgEx1Form((this.ParentForm as PaperBudgetInstanceForm_SM).BizObject.ContractId);
                f.ShowDialog();
                if (f.DialogResult == DialogResult.OK)
                {
                    // Only rows that are ticked and have Flag 1 are copied; other rows are passed
                    // over.
                    foreach (ProjectAmountSubjectQueryItemEx item in f.BizObject)
                    {
                        if (item.IsSelect == true && item.Flag == 1)
                        {
                            // Each copy gets a fresh Guid as its Id, and Amount comes from the
                            // source's RemainAmount. Memo joins BudgetName and Memo directly, e.g.
                            // "B1" + "note" gives "B1note".
                            PaperProjectAmountItem x = new PaperProjectAmountItem();
                            x.Id = Guid.NewGuid().ToString();
                            x.ProjectAmountItemId = item.Id;
                            x.Code = item.Code;
                            x.Name = item.Name;
                            x.Units = item.Units;
                            x.Amount = item.RemainAmount;
                            x.Price = item.Price;
                            x.TotalPrice = item.TotalPrice;
                            x.Price1 = item.Price1;
                            x.TotalPrice1 = item.TotalPrice1;
                            x.WorkContent = item.WorkContent;
                            x.Memo = item.BudgetName + item.Memo;
                            x.Wbs = item.Wbs;
                            x.Pwbs = item.Pwbs;
                            // Marks the copy as a new child object, in CSLA terms, before it goes
                            // into the list.
                            x.DoMarkAsChild();
                            x.DoMarkAsNew();
                            // The null check runs only once a row qualifies, so returning here
                            // drops the remaining selections and skips the binding refresh.
                            if (BizObject == null)
                            {
                                MessageBox.Show("请选择单位工程或分部分项(WBS)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }

                            //判断是否有重复
                            if (!(BizObject as PaperProjectAmountListBiz).exist(x.ProjectAmountItemId))
                                (BizObject as PaperProjectAmountListBiz).Add(x);
                            else
                                MessageBox.Show("已存在清单 " + x.Code + ",将被怱略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // Sits inside the foreach, so the grid binding is refreshed once per
                        // dialog row, selected or not.
                        this.bindingSource1.ResetBindings(false);
                    }
                }
            }

            //招标阶段
            if (LoadType == 0)
            {
                // The tender-stage dialog is scoped to the current project Id from the parent
                // form's context; SelectDlgForm.Execute returning true means the user confirmed.
                SelectProjectAmountListDlgEx f = new SelectProjectAmountListDlgEx((this.ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id);
                if (new SelectDlgForm(f).Execute())
                {
                    // Here the dialog object itself is enumerated. Rows with Flag 1 are skipped,
                    // the reverse of the construction-stage filter.
                    foreach (ProjectAmountSubjectQueryItem item in f)
                    {
                        if (item.Flag == 1)
                        {
                            continue;
                        }
                        PaperProjectAmountItem x = new PaperProjectAmountItem();
                        x.Id = Guid.NewGuid().ToString();
                        x.ProjectAmountItemId = item.Id;
                        x.Code = item.Code;
                        x.Name = item.Name;
                        x.Units = item.Units;
                        x.Amount = item.RemainAmount;
                        x.Price = item.Price;
                        x.TotalPrice = item.TotalPrice;
                        x.Price1 = item.Price1;
                        x.TotalPrice1 = item.TotalPrice1;
                        x.WorkContent = item.WorkContent;
                        x.Memo = item.BudgetName + item.Memo;
                        x.Wbs = item.Wbs;
                        x.Pwbs = item.Pwbs;
                        x.DoMarkAsChild();
                        x.DoMarkAsNew();
                        // Same guard as the construction branch; returning here leaves items
                        // already added in place without refreshing the grid.
                        if (BizObject == null)
                        {
                            MessageBox.Show("请选择单位工程或分部分项(WBS)", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        //判断是否有重复
                        if (!(BizObject as PaperProjectAmountListBiz).exist(x.ProjectAmountItemId))
                            (BizObject as PaperProjectAmountListBiz).Add(x);
                        else
                            MessageBox.Show("已存在清单 " + x.Code + ",将被怱略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    // Refreshes the grid once, after all rows are processed.
                    this.bindingSource1.ResetBindings(false);
                }
            }
        }

       
        /// <summary>
        /// Reads 单项工程 elements and their 单位工程 children from an XML file into one flat list. For
        /// example, single project "01" with unit "0101" gives (Wbs "01", Pwbs "", Flag 0) and (Wbs
        /// "0101", Pwbs "01", Flag 1). Amounts chosen in the dialog then overwrite the matching
        /// list items.
        /// </summary>
        protected override void ReCalFromXml()
        {
            string FileName = string.Empty;
            IList<BudgetBookInfo> listItem = new List<BudgetBookInfo>();
            OpenFileDialog ofd = new OpenFileDialog();
            ThreadWaitForm waitForm = null;
            ofd.Filter = "xml文件导入格式(*.xml)|*.xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileName = ofd.FileName;

                // The reading wait form is closed before the modal selection dialog opens, so it
                // does not cover it.
                waitForm = ThreadWaitForm.GetInstance("正在读取数据...");

                try
                {
                    XDocument doc = XDocument.Load(FileName);
                    // Descendants finds single projects at any depth, while the unit query below
                    // looks only at direct children.
                    var query = from c in doc.Descendants("单项工程")
                                select c;
                    BudgetBookInfo item;
                    IEnumerable<XElement> subQury;
                    BudgetBookInfo subBudgetItem;
                    foreach (XElement xe in query)
                    {
                        item = new BudgetBookInfo();
                        // A missing attribute yields an empty string, so an element without 编号
                        // gets an empty Code and Wbs.
                        item.Name = GetAttributeValue(xe, "名称");
                        item.Code = GetAttributeValue(xe, "编号");
                        item.Pwbs = "";
                        item.Wbs = item.Code;
                        item.Flag = 0;
                        listItem.Add(item);

                        subQury = from c in xe.Elements("单位工程")
                                  select c;
                        foreach (XElement subXe in subQury)
                        {
                            subBudgetItem = new BudgetBookInfo();
                            subBudgetItem.Name = GetAttributeValue(subXe, "名称");
                            subBudgetItem.Code = GetAttributeValue(subXe, "编号");
                            subBudgetItem.Pwbs = item.Code;
                            subBudgetItem.Wbs = subBudgetItem.Code;
                            subBudgetItem.Flag = 1;
                            listItem.Add(subBudgetItem);
                        }
                    }
                    waitForm.EndWaitForm();
                    int countMatch = 0;
                    int selectCount = 0;
                    // The third argument is false here and true in the TPS path, telling the
                    // dialog which file type it was given.
                    SelectReCalmountListDlgForm f = new SelectReCalmountListDlgForm(listItem, FileName, false);
                    f.ShowDialog();
                    // Opened before DialogResult is checked; on Cancel, only the finally block
                    // closes it.
                    waitForm = ThreadWaitForm.GetInstance("正在计算数据...");
                    IList<string> lstResult = new List<string>();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        foreach (ProjectAmountItem1 selectItem in f.BizObject)
                        {
                            if (selectItem.IsSelect && selectItem.Flag == 1)
                            {
                                selectCount++;
                                // Where is deferred, so Count and FirstOrDefault each enumerate
                                // the list again. Two matches add the code to lstResult and leave
                                // both items alone. One match overwrites Amount and counts as
                                // matched. No match is passed over silently.
                                var query1 = (this.BizObject as PaperProjectAmountListBiz).Where(c => c.Code == selectItem.Code);
                                if (query1.Count() > 1)
                                {
                                    lstResult.Add(selectItem.Code);
                                }
                                if (query1.Count() == 1)
                                {
                                    countMatch++;
                                    query1.FirstOrDefault().Amount = selectItem.Amount;
                                }
                            }
                        }
                        // Closed here so the wait form is gone before any message box appears; the
                        // finally block covers the exception path.
                        waitForm.EndWaitForm();
                        string msgString = string.Empty;
                        // Builds a comma list, e.g. ["A1","B2"] gives "A1,B2," and then "A1,B2"
                        // after TrimEnd.
                        foreach (string code in lstResult)
                        {
                            msgString += code;
                            msgString += ",";
                        }

                        if (msgString != string.Empty)
                        {
                            msgString = msgString.TrimEnd(',');
                            System.Windows.Forms.MessageBox.Show("清单编号为 " + msgString + "的清单编号有重复,将被怱略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The duplicate warning has already shown by now; with zero selected Flag
                        // 1 rows the user is told to select and the method returns.
                        if (selectCount == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("没有选择需要导入的清单项，请选择后导入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // The success message appears when at least one selected row found exactly
                        // one match, even if others matched none or several.
                        if (selectCount != 0 && countMatch == 0)
                        {
                            System.Windows.Forms.MessageBox.Show("没有找到相匹配的清单进行计算,请核实后重新导入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("导入完成！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception e)
                {
                    // The exception goes on to the caller once the finally block has closed any
                    // open wait form.
                    throw e;
                }
                finally
                {
                    if (waitForm != null)
                        waitForm.EndWaitForm();
                }
            }
        }
        /// <summary>
        /// Returns the attribute's text, or an empty string when the element is null or lacks the
        /// attribute.
        /// </summary>
        public string GetAttributeValue(XElement xe, string value)
        {
            string result = string.Empty;
            if (xe != null)
            {
                if (xe.Attribute(value) != null)
                {
                    result = xe.Attribute(value).Value;
                }
            }
            return result;
        }


        /// <summary>
        /// Like ReCalFromXml, but it reads the structure from a .tps file through OLE DB. No count
        /// checks or completion messages follow the update.
        /// </summary>
        protected override void ReCalFromTps()
        {
            string FileName = string.Empty;
            IList<BudgetBookInfo> listItem = new List<BudgetBookInfo>();
            OpenFileDialog ofd = new OpenFileDialog();
            ThreadWaitForm waitForm = null;
            ofd.Filter = "tps文件导入格式(*.tps)|*.tps";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                FileName = ofd.FileName;
                try
                {
                    waitForm = ThreadWaitForm.GetInstance("正在读取数据...");
                    // The Jet OLE DB provider opens the .tps file as an Access-format database;
                    // the connection is disposed once the rows are read, before the dialog below
                    // opens the same file.
                    string fileName1 = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + FileName;
                    using (OleDbConnection OleConn = new OleDbConnection(fileName1))
                    {
                    OleConn.Open();
                    // The join keeps only 单项工程信息表 rows whose PLSX is a prefix of at least one bill
                    // row's plsx. Rows with MC equal to 'a' are excluded, and DISTINCT drops the
                    // repeats the join produces.
                    String sql1 = "SELECT distinct a.* from 单项工程信息表 a, 分部分项工程量清单表 b "
                                + "  where a.MC<>'a' and   left( b.plsx,len(a.plsx))=a.plsx  order by a.PLSX ";
                    OleDbCommand myCommand1 = new OleDbCommand(sql1, OleConn);
                    // The CSLA SafeDataReader returns an empty string rather than null for a null
                    // column.
                    SafeDataReader dr1 = new SafeDataReader(myCommand1.ExecuteReader());
                    BudgetBookInfo item;
                    while (dr1.Read())
                    {
                        item = new BudgetBookInfo();
                        item.Id = dr1.GetString("Id");
                        item.Code = dr1.GetString("BM");
                        item.Name = dr1.GetString("MC");
                        item.Wbs = dr1.GetString("PLSX");
                        // The parent WBS is PLSX up to its last dot: "1.2.3" has its last dot at
                        // 3, giving "1.2". "1" has none (-1), giving "". A leading dot at index 0
                        // also gives "" because the test needs an index above 0.
                        if (dr1.GetString("PLSX").LastIndexOf(".") > 0)
                            item.Pwbs = dr1.GetString("PLSX").Substring(0, dr1.GetString("PLSX").LastIndexOf("."));
                        else
                            item.Pwbs = "";
                        // Every row read here gets Flag 1; the XML path gives single projects Flag
                        // 0.
                        item.Flag = 1;
                        listItem.Add(item);
                    }
                    }
                    waitForm.EndWaitForm();
                    SelectReCalmountListDlgForm f = new SelectReCalmountListDlgForm(listItem, FileName, true);
                    f.ShowDialog();
                    IList<string> lstResult = new List<string>();
                    if (f.DialogResult == DialogResult.OK)
                    {
                        // Unlike the XML path, the calculating wait form opens only after the
                        // dialog is confirmed.
                        waitForm = ThreadWaitForm.GetInstance("正在计算数据...");
                        foreach (ProjectAmountItem1 selectItem in f.BizObject)
                        {
                            if (selectItem.IsSelect && selectItem.Flag == 1)
                            {
                                // Same matching rule as the XML path: a code found once has its
                                // Amount overwritten, and a code found several times is reported
                                // and left unchanged.
                                var query1 = (this.BizObject as PaperProjectAmountListBiz).Where(c => c.Code == selectItem.Code);

                                if (query1.Count() > 1)
                                {
                                    lstResult.Add(selectItem.Code);
                                }
                                if (query1.Count() == 1)
                                {
                                    query1.FirstOrDefault().Amount = selectItem.Amount;
                                }
                            }
                        }
                        waitForm.EndWaitForm();
                        string msgString = string.Empty;
                        foreach (string code in lstResult)
                        {
                            msgString += code;
                            msgString += ",";
                        }
                        if (msgString != string.Empty)
                        {
                            msgString = msgString.TrimEnd(',');
                            System.Windows.Forms.MessageBox.Show("清单编号为 " + msgString + "的清单编号重复,将被怱略！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
                catch (Exception e)
                {
                    throw e;
                }
                finally
                {
                    if (waitForm != null)
                        waitForm.EndWaitForm();
                }
            }
        }


       /// <summary>
       /// Only forwards to the base handler; overriding it leaves room to add behaviour for this
       /// subclass.
       /// </summary>
       protected override void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
       {
           base.treeList1_FocusedNodeChanged(sender, e);
         
       }
    }
}

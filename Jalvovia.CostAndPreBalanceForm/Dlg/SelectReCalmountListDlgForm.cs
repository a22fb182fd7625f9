/*
 * Dialog for picking bill-of-quantities items from one unit project in a budget-book tree. The
 * project file at Url is read either as XML or, when the constructor's istps flag is true, through
 * an OLE DB Jet connection. The loaded items become ProjectAmountItem rows, then
 * ProjectAmountItem1 rows in one list. That list is bound to the tree, which builds its hierarchy
 * from Wbs and Pwbs. Checking a node writes IsSelect on its row and its descendants' rows. Enter
 * in the search box removes non-matching leaf rows from the bound list, and an empty search
 * restores a saved copy. Several handlers use a tree node's Id as the row's index into BizObject,
 * so list order and node Ids must stay aligned.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.CostAndPreBalanceBiz.Query;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.Dlg;
using Jalvovia.BizSelect;
using DevExpress.XtraTreeList.Nodes;
using System.Xml.Linq;

namespace Jalvovia.CostAndPreBalanceForm.Dlg
{
    public partial class SelectReCalmountListDlgForm : BaseForm.BaseForm
    {

        /// <summary>
        /// The list bound to the tree. Filtering removes rows from this same instance, and check
        /// handlers index into it by node Id.
        /// </summary>
        private ProjectAmountListQueryListBizEx1 _list;
        private IList<BudgetBookInfo> _BList;
        private string _Url;
        //是否业务平台工程文件
        private bool _IsTpsFile = false;
        //构造函数
        public SelectReCalmountListDlgForm(IList<BudgetBookInfo> list, string url, bool istps)
        {
            // Columns are created from ProjectAmountItem1's properties. Only the IsSelect column
            // stays editable and is pinned to the right edge; every other column first gets
            // AllowEdit true and then has it set back to false.
            InitializeComponent();
            BList = list;
            Url = url;
            DevGridUtil.InitTreeList(treeList1, typeof(ProjectAmountItem1));
            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn c in treeList1.Columns)
            {
                c.OptionsColumn.AllowEdit = true;
                if (c.FieldName == "Code")
                    c.Width = 180;
                if (c.FieldName == "IsSelect")
                    c.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
                else
                    c.OptionsColumn.AllowEdit = false;
            }
            // Only a true value is stored, so a false argument leaves the field at its default of
            // false.
            if (istps)
            {
                IsTpsFile = istps;
            }
        }

        public void ReCalTps()
        { }

        /// <summary>
        /// Chooses the loading branch in the button handler: false reads the file as XML, true
        /// opens it as a Jet database.
        /// </summary>
        private bool IsTpsFile
        {
            get { return _IsTpsFile; }
            set { _IsTpsFile = value; }
        }

        public IList<BudgetBookInfo> BList
        {
            get { return _BList; }

            set { _BList = value; }
        }

        public string Url
        {
            get { return _Url; }
            set { _Url = value; }
        }

        /// <summary>
        /// Assigning the same instance does nothing. Any different reference, including null,
        /// rebinds the tree.
        /// </summary>
        public ProjectAmountListQueryListBizEx1 BizObject
        {
            get
            {
                return _list;
            }
            set
            {
                if (!Object.ReferenceEquals(_list, value))
                {
                    _list = value;
                    this.ReBind();
                }
            }
        }

        public void ReBind()
        {
            // Expanding after binding shows every level at once. The search filter also depends on
            // leaves being present as tree nodes.
            this.bindingSource1.DataSource = BizObject;
            treeList1.ExpandAll();
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ThreadWaitForm tf = null;
            // Offers the budget books from BList in a drop-down tree anchored under the button
            // editor. Nothing happens unless the drop-down is confirmed and a node is current.
            SelectBudgetBookInfos sbi = SelectBudgetBookInfos.GetSelectBookInfos(BList);
            TreeSelectDlg<SelectBudgetBookInfos, BudgetBookInfo> treeSelectDlg = new TreeSelectDlg<SelectBudgetBookInfos, BudgetBookInfo>(sbi);
            treeSelectDlg.treeList1.ExpandAll();
            FloatForm dropf = new FloatForm(sender as Control, treeSelectDlg);
            if (dropf.Execute())
            {
                //选择单位工程
                TreeSelectDlg<SelectBudgetBookInfos, BudgetBookInfo> dig = dropf.GridView as TreeSelectDlg<SelectBudgetBookInfos, BudgetBookInfo>;
                ISelect<BudgetBookInfo> selected = dig;
                if (selected.Current != null)
                {
                    // Nodes with Flag 0 are group levels and are rejected with a warning. Only
                    // nodes with any other Flag value go on to load data.
                    if (selected.Current.Flag == 0)
                    {
                        MessageBox.Show("不支持选择此级节点,请选择下级节点", "提示", MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                        return;//不支持设置非末级节点为施工包
                    }
                    try
                    {
                        ProjectAmountListQueryListBizEx1 list = null;
                        btnBudgetBook.Text = selected.Current.Name;
                        if (!IsTpsFile)
                        {
                            tf = ThreadWaitForm.GetInstance("正在读取数据...");
                            XDocument xdoc = XDocument.Load(Url);
                            BudgetBookInfo info = new BudgetBookInfo();
                            // A fresh BudgetBookInfo serves only as a scratch container: its
                            // ProjectAmountList collects the items, and its Wbs seeds the
                            // generated codes.
                            info.LoadData();

                            // The unit project is found by matching its 编号 attribute to the
                            // selected node's Code. When several elements match, the first one
                            // wins.
                            XElement xx = xdoc.Descendants("单位工程").Where(c => c.Attribute("编号").Value == selected.Current.Code).FirstOrDefault();

                            var q = from c in xx.Descendants("分部分项清单").Elements("清单分部")
                                    select c;
                            // Files without 清单分部 sections fall back to using each 分部分项清单 element
                            // itself as the header. Its 清单项目 children are then read the same way.
                            if (q.Count() == 0)
                                q = from c in xx.Descendants("分部分项清单")
                                    select c;
                            foreach (var item in q)
                            {
                                ProjectAmountItem header = new ProjectAmountItem();
                                header.Id = Guid.NewGuid().ToString();
                                header.Code = GetAttributeValue(item, "编号");
                                header.Name = GetAttributeValue(item, "名称");
                                header.Flag = 0;
                                // Headers get Flag 0 and codes generated from the container's Wbs.
                                // Each 清单项目 below gets Flag 1 and a code generated from its
                                // header's Wbs, which keeps the tree's parent links intact.
                                header.Pwbs = info.ProjectAmountList.GetNewWbs(info.Wbs);
                                header.Wbs = info.ProjectAmountList.GetNewWbs(header.Pwbs);
                                header.DoMarkAsChild();
                                header.DoMarkAsNew();
                                info.ProjectAmountList.Add(header);
                                var q2 = from c in item.Elements("清单项目")
                                         select c;
                                foreach (var item2 in q2)
                                {
                                    ProjectAmountItem child = new ProjectAmountItem();
                                    child.Id = Guid.NewGuid().ToString();
                                    child.Code = GetAttributeValue(item2, "项目编码");
                                    child.Name = GetAttributeValue(item2, "项目名称");
                                    child.Pwbs = header.Wbs;
                                    child.Wbs = info.ProjectAmountList.GetNewWbs(child.Pwbs);
                                    child.Flag = 1;
                                    // Missing, "#ERR" or unparseable numbers become 0 through
                                    // GetAttributeDoubleValue.
                                    child.Amount = GetAttributeDoubleValue(item2, "工程量");
                                    child.Price = GetAttributeDoubleValue(item2, "综合单价");
                                    child.Units = GetAttributeValue(item2, "单位");
                                    var q3 = from c in item2.Elements("项目特征").Elements("特征") select c;
                                    StringBuilder sb = new StringBuilder();
                                    // Each feature is appended on its own line as
                                    // name(description). For example, an item named A with feature
                                    // B described as C gets the Name A, then a newline, then B(C).
                                    foreach (var v in q3)
                                    {
                                        string cString = Environment.NewLine;
                                        cString += GetAttributeValue(v, "特征名称") + "(" + GetAttributeValue(v, "特征描述") + ")";
                                        sb.Append(cString);
                                    }
                                    child.Name += sb.ToString();
                                    child.DoMarkAsChild();
                                    child.DoMarkAsNew();
                                    info.ProjectAmountList.Add(child);
                                }
                            }
                            // Copies each collected item into the ProjectAmountItem1 type the tree
                            // columns were built from. Only the listed fields carry over, so Flag
                            // is not copied.
                            list = new ProjectAmountListQueryListBizEx1();
                            foreach (ProjectAmountItem o in info.ProjectAmountList)
                            {
                                ProjectAmountItem old = o;
                                ProjectAmountItem1 newChild = new ProjectAmountItem1();
                                newChild.Id = old.Id;
                                newChild.InstanceId = old.InstanceId;
                                newChild.Code = old.Code;
                                newChild.Name = old.Name;
                                newChild.Units = old.Units;
                                newChild.Wbs = old.Wbs;
                                newChild.Pwbs = old.Pwbs;
                                newChild.Amount = old.Amount;
                                newChild.Price = old.Price;
                                newChild.TotalPrice = old.TotalPrice;
                                newChild.ProjectDescript = old.ProjectDescript;
                                newChild.WorkContent = old.WorkContent;
                                newChild.Memo = old.Memo;
                                list.Add(newChild);
                            }

                        }
                        else
                        {
                            tf = ThreadWaitForm.GetInstance("正在读取数据...");
                            BudgetBookInfo info = new BudgetBookInfo();
                            info.LoadData();

                            string filePath = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + Url;

                            using (OleDbConnection conn = new OleDbConnection(filePath))
                            {
                            conn.Open();
                            // The selected node's Wbs serves as a prefix on PLSX. For example, Wbs
                            // "0102" gives levelFlag 4, so left(plsx,4)=? matches rows with PLSX
                            // "010203" but not "0201". The value is passed as a parameter, while
                            // the length is placed into the SQL text.
                            int levelFlag = selected.Current.Wbs.Length;
                            string sql = "SELECT distinct a.* from 单项工程信息表 a  where a.MC<>'a' and   left( a.plsx," +
                                         levelFlag + ")=?  order by a.PLSX ";

                            OleDbCommand recordCmd = new OleDbCommand(sql, conn);
                            recordCmd.Parameters.AddWithValue("@wbs", selected.Current.Wbs);
                            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(recordCmd.ExecuteReader());
                            // Header rows use their Id as both Id and Wbs, and their ParentId as
                            // Pwbs. Rows whose MC is 'a' are skipped by the query.
                            while (reader.Read())
                            {
                                ProjectAmountItem header = new ProjectAmountItem();
                                header.Id = reader.GetString("Id");
                                header.Code = reader.GetString("BM");
                                header.Name = reader.GetString("MC");
                                header.Flag = 0;
                                header.Pwbs = reader.GetString("ParentId");
                                header.Wbs = reader.GetString("Id");
                                header.DoMarkAsChild();
                                header.DoMarkAsNew();
                                info.ProjectAmountList.Add(header);
                            }
                            reader.Close();

                            // The second query reads the quantity rows under the same PLSX prefix
                            // and adds them as Flag 1 items.
                            sql = "SELECT * from  分部分项工程量清单表 a  where left( a.plsx," + levelFlag +
                                  ")=?  order by PLSX ";
                            recordCmd = new OleDbCommand(sql, conn);
                            recordCmd.Parameters.AddWithValue("@wbs", selected.Current.Wbs);

                            reader = new Csla.Data.SafeDataReader(recordCmd.ExecuteReader());
                            while (reader.Read())
                            {
                                ProjectAmountItem header = new ProjectAmountItem();
                                header.Id = Guid.NewGuid().ToString();
                                header.Code = reader.GetString("BM");
                                header.Name = reader.GetString("MC");
                                header.Wbs = info.Wbs + "." + reader.GetString("PLSX");
                                header.Pwbs = reader.GetString("ParentId");
                                // This second assignment is the one that remains, so a quantity
                                // row's Wbs is its Id, the same scheme as the headers. Its
                                // ParentId therefore points at a header's Wbs.
                                header.Wbs = reader.GetString("Id");
                                header.Flag = 1;
                                header.Amount = reader.GetDouble("GCL");
                                //如果没有组价
                                if (reader.GetDouble("GCL") == 0 && reader.GetDouble("DJ") == 0)
                                    header.Price = reader.GetDouble("QTFHJ");
                                else header.Price = reader.GetDouble("DJ");
                                header.TotalPrice = reader.GetDouble("HJ");
                                header.Units = reader.GetString("DW");
                                header.DoMarkAsChild();
                                header.DoMarkAsNew();
                                info.ProjectAmountList.Add(header);
                            }
                            reader.Close();
                            }
                            list = new ProjectAmountListQueryListBizEx1();
                            foreach (ProjectAmountItem o in info.ProjectAmountList)
                            {
                                ProjectAmountItem old = o;
                                ProjectAmountItem1 newChild = new ProjectAmountItem1();
                                newChild.Id = old.Id;
                                newChild.InstanceId = old.InstanceId;
                                newChild.Code = old.Code;
                                newChild.Name = old.Name;
                                newChild.Units = old.Units;
                                newChild.Wbs = old.Wbs;
                                newChild.Pwbs = old.Pwbs;
                                newChild.Amount = old.Amount;
                                newChild.Price = old.Price;
                                newChild.TotalPrice = old.TotalPrice;
                                newChild.ProjectDescript = old.ProjectDescript;
                                newChild.WorkContent = old.WorkContent;
                                newChild.Memo = old.Memo;
                                list.Add(newChild);
                            }
                        }
                        // A new list instance always differs from the old one, so this setter call
                        // already rebinds and expands the tree.
                        BizObject = list;
                        ReBind();
                        tf.EndWaitForm();
                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                    finally
                    {
                        if (tf != null)
                            tf.EndWaitForm();
                    }
                }
            }
        }
        /// <summary>
        /// Returns an empty string when the element or the attribute is absent, so callers never
        /// get null.
        /// </summary>
        public string GetAttributeValue(System.Xml.Linq.XElement xe, string value)
        {
            string cString = string.Empty;
            if (xe != null && xe.Attribute(value) != null)
            {
                cString = xe.Attribute(value).Value;
            }
            return cString;
        }
        /// <summary>
        /// Converts with the current culture. An empty string, the literal "#ERR" or any conversion
        /// failure yields 0 rather than an exception.
        /// </summary>
        public double GetAttributeDoubleValue(System.Xml.Linq.XElement xe, string value)
        {
            double cString = 0;
            string valueStr = GetAttributeValue(xe, value);
            if (valueStr != string.Empty && valueStr != "#ERR")
            {
                try
                {
                    cString = Convert.ToDouble(valueStr);
                }
                catch
                {
                    cString = 0;
                }
            }
            return cString;
        }
        public ProjectAmountItem1 Current
        {
            get
            {
                // Only the first selected node is used. Its node Id is taken as the row's index in
                // BizObject.
                if (treeList1.Selection.Count == 0) return null;
                return BizObject[this.treeList1.Selection[0].Id];
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// State images by node kind: a collapsed, unfocused parent shows image 0, an expanded
        /// unfocused parent 1, a collapsed focused parent 2, and an expanded focused parent 3.
        /// Leaves always show image 0, whatever their focus.
        /// </summary>
        private void treeList1_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            if (e.Node.HasChildren)
            {
                if (e.Node.Expanded)
                {
                    if (e.Node.Focused)
                        e.NodeImageIndex = 3;
                    else
                        e.NodeImageIndex = 1;
                }
                else
                {
                    if (e.Node.Focused)
                        e.NodeImageIndex = 2;
                    else
                        e.NodeImageIndex = 0;
                }
            }
            else
            {
                e.NodeImageIndex = 0;
            }
        }

        private void treeList1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // OK is disabled while the check cascades, because the cascade pumps messages and OK
            // could otherwise be clicked mid-update.
            btnOk.Enabled = false;
            BizObject[e.Node.Id].IsSelect = e.Node.CheckState == CheckState.Checked;
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            btnOk.Enabled = true;
        }

        private void treeList1_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Each click alternates between Checked and Unchecked. A node in the Indeterminate
            // state becomes Checked.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }
        /// <summary>
        /// Each descendant gets the same check state and the same IsSelect value, depth first. The
        /// recursive call on a leaf does nothing, because it has no child nodes.
        /// </summary>
        private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                BizObject[node.Nodes[i].Id].IsSelect = (check == CheckState.Checked);
                // Lets the UI repaint and process input between nodes while large branches update.
                Application.DoEvents();
                if (node.HasChildren)
                    SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Appends every descendant of parentNode in depth-first pre-order. The parent itself is
        /// not added.
        /// </summary>
        public void DoGetAllNodes(IList<TreeListNode> list, TreeListNode parentNode)
        {
            foreach (TreeListNode node in parentNode.Nodes)
            {
                list.Add(node);
                if (node.Nodes.Count > 0) DoGetAllNodes(list, node);
            }
        }

        /// <summary>
        /// Walks up from node to the root. A parent becomes Indeterminate if any of its children's
        /// states differs from check; otherwise it takes check. For example, two checked siblings
        /// and one unchecked under a Checked call make the parent Indeterminate. The same check
        /// value is then compared at each higher level.
        /// </summary>
        private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    state = node.ParentNode.Nodes[i].CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {

        }

        #region 过滤查询
        /// <summary>
        /// Ids of leaf nodes that failed the current search. The list is cleared at the start of
        /// every filter pass.
        /// </summary>
        private List<int> UnfitNodesID = new List<int>();

        /// <summary>
        /// Snapshot of the unfiltered list, taken before the first filter. Clearing the search
        /// restores from it.
        /// </summary>
        protected ProjectAmountListQueryListBizEx1 bak_list = null;
        /// <summary>
        /// The last text applied by Enter. Pressing Enter again with unchanged text does nothing.
        /// </summary>
        string old_condition = string.Empty;
        private void FindUnfitNode(DevExpress.XtraTreeList.Nodes.TreeListNodes Nodes, string condition)
        {
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode node in Nodes)
            {
                // Only leaves are tested, so header rows are never removed, even when none of
                // their children match.
                if (node.HasChildren == false)
                {
                    bool result = false;

                    // The match is a case-sensitive substring test on Code or Name. A leaf
                    // survives if either contains the condition.
                    result = result || (((string)node["Code"]).Contains(condition));
                    result = result || (((string)node["Name"]).Contains(condition));

                    if (!result) UnfitNodesID.Add(node.Id);
                }
                else
                {
                    FindUnfitNode(node.Nodes, condition);
                }
            }
        }

        protected virtual void FileterListAndRebind(string condition)
        {
            UnfitNodesID.Clear();

            FindUnfitNode(treeList1.Nodes, condition);
            if (UnfitNodesID.Count > 0)
            {
                // Rows are removed from the highest index down so that earlier removals do not
                // shift the indices still pending. For example, ids 2 and 5 remove row 5 and then
                // row 2. In ascending order, index 5 would instead hold the former row 6 after row
                // 2 was removed.
                var ids = UnfitNodesID.OrderByDescending(n => n);
                foreach (var id in ids)
                {
                    _list.RemoveAt(id);
                }
            }
        }
        #endregion

        private void txtFind_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key triggers a search.
            if (e.KeyChar == '\r')
            {
                string newCondition = txtFind.Text;
                if (old_condition == newCondition) return;
                old_condition = newCondition;
                if (!string.IsNullOrEmpty(newCondition))
                {
                    // List-change events stay off while rows are removed one by one. The tree is
                    // refreshed once afterwards instead of after each removal.
                    _list.RaiseListChangedEvents = false;
                    if (bak_list == null) bak_list = _list.Clone();
                    // Filtering runs against the currently shown rows, so successive searches
                    // narrow the previous result rather than starting again from the full list.
                    FileterListAndRebind(newCondition);
                    treeList1.RefreshDataSource();
                    treeList1.Refresh();
                    _list.RaiseListChangedEvents = true;
                    if (treeList1.Nodes.Count > 0) treeList1.Nodes[0].ExpandAll();
                }
                else
                {
                    // An empty search restores the full list only when the counts differ.
                    // Assigning a clone gives a new reference, so the setter rebinds, and bak_list
                    // stays intact for later searches.
                    if (bak_list != null && bak_list.Count != BizObject.Count)
                    {
                        _list.RaiseListChangedEvents = false;
                        _list.Clear();
                        _list.RaiseListChangedEvents = true;
                        BizObject = bak_list.Clone();
                    }
                }
            }
        }
    }
}

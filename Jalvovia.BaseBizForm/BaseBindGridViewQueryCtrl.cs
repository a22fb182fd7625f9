/*
 * A query control that lists business results in a DevExpress banded grid. InitForm builds the
 * grid columns by reflection from properties marked with PropertyBindAttribute, then groups them
 * into bands, which may be nested, from a BindGridLayoutItem list. The OK button, by click or
 * Enter, calls Execute on BizObject through IExecute; only when that returns true does Rebind
 * point the binding source at the object, its ResultList or the "Table" member of its
 * MasterDataset. Typing in the filter box builds an Or chain of Like conditions over the grid's
 * columns, zero decimal cells are drawn blank, and double-clicking a row opens a form by the row's
 * InstanceId or Id.
 */
#region 系统using命名空间列表
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

#endregion

#region 开源通用组件using命名空间列表
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using DevExpress.XtraGrid.Views.BandedGrid;

#endregion

#region 自研组件using命名空间列表

#endregion

#region 业务DLL命名空间列表

using Jalvovia.Core;
using System.Reflection;
using Jalvovia.BaseForm;
using Jalvovia.Core.Interface;
#endregion

namespace Jalvovia.BaseBizForm
{
    /// <summary>
    /// 继承灵活报表查询窗体基类
    /// </summary>
    public partial class BaseBindGridViewQueryCtrl : BaseQueryCtrl, IExport
    {

        /// <summary>
        /// 是否可以转到原单据界面标志
        /// </summary>
        public bool CanTraceOriginaBill = true;

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public BaseBindGridViewQueryCtrl()
        {
            // Only the bizObject constructor below hooks the double-click and custom-draw
            // handlers, so a control made with this constructor alone neither traces rows nor
            // blanks zero cells.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化绑定表格布局
        /// 需要在继承类重写此方法
        /// </summary>
        public virtual void InitBindLayOut()
        {
            
        }

        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        public BaseBindGridViewQueryCtrl(object bizObject)
            : this()
        {
            // BizObject is the base class property that Rebind and the OK handlers read; the
            // period selector is handed the same object.
            this.BizObject = bizObject;

            this.periodSelectCtrl1.BizObject = bizObject;

            this.gridControl1.DoubleClick += new EventHandler(this.DbGrid_DoubleClick);    

            this.bandedGridView1.CustomDrawCell += new RowCellCustomDrawEventHandler(bandedGridView1_CustomDrawCell);
        }


        /// <summary>
        /// Forwards to the virtual DoCustomDrawCell so that derived classes can replace the drawing
        /// rule.
        /// </summary>
        void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            DoCustomDrawCell(sender, e);
        }


        public virtual void DoCustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The cast unboxes CellValue as decimal, so a cell holding an int, a string or
                // null throws, and the empty catch leaves the default drawing. For example, a
                // decimal 0m cell shows as empty, but an int 0 cell still shows "0".
                if ((decimal)e.CellValue == 0)
                {
                    // Drawing an empty string and setting Handled stops the grid from drawing the
                    // value itself.
                    e.Appearance.DrawString(e.Cache, "", e.Bounds);
                    e.Handled = true;
                }
            }
            catch (Exception)
            {

            }

        }

        /// <summary>
        /// 是否按月份选择查询
        /// </summary>
        public bool CanSelectMonth
        {
            get
            {
                return this._CanSelectMonth;
            }
            set
            {
                this._CanSelectMonth = value;
                // Hiding the period selector frees the left edge, so the label and filter box move
                // left; 319 and 373 are their designer positions when the selector is shown.
                this.periodSelectCtrl1.Visible = value;

                if(value)
                {
                    this.labelControl1.Left = 319;
                    this.Edit_Filter.Left = 373;
                }
                else
                {
                    this.labelControl1.Left = 12;
                    this.Edit_Filter.Left = 65;
                }
            }
        }
        /// <summary>
        /// Defaults to true, which matches the designer layout, where the selector is visible.
        /// </summary>
        bool _CanSelectMonth = true;

        /// <summary>
        /// 是否可以显示确定按钮
        /// </summary>
        public bool CanShowOkButton
        {
            get
            {
                return _CanShowOkButton;
            }
            set
            {
                _CanShowOkButton = value;
                this.btnOK.Visible = value;
            }
        }
        bool _CanShowOkButton = true;

        public bool CanShowFilter
        {
            get
            {
                return _CanShowFilter;
            }
            set
            {
                _CanShowFilter = value;
                // The label and the box are always shown or hidden together.
                this.labelControl1.Visible = value;
                this.Edit_Filter.Visible = value;
            }
        }
        bool _CanShowFilter = true;



        #endregion

        #region 表格内容模糊检索处理
        private void Edit_Filter_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The filter is rebuilt on every change of the value; Convert.ToString turns a null
            // NewValue into an empty string.
            SetFilter(Convert.ToString(e.NewValue));
        }

        public virtual void SetFilter(string filter)
        {
            // Doubling single quotes keeps the text inside the quoted Like literal, so O'Neil
            // becomes O''Neil.
            string escaped = filter == null ? "" : filter.Replace("'", "''");

            // Cleared first, so that the length check below starts a fresh Or chain.
            this.bandedGridView1.ActiveFilterString = "";
            foreach (GridColumn c in this.bandedGridView1.Columns)
            {
                // Hidden columns (VisibleIndex below zero) and field names containing "|" or "("
                // are left out of the condition.
                if (c.VisibleIndex < 0 || c.FieldName.Contains("|") || c.FieldName.Contains("("))
                    continue;
                // With visible columns Code and Name and the text "ab", the result is "Code Like
                // '%ab%' Or Name Like '%ab%'". Empty text gives '%%' on each column, and if no
                // column qualifies the filter stays empty.
                if (this.bandedGridView1.ActiveFilterString.Length > 0)
                    this.bandedGridView1.ActiveFilterString = this.bandedGridView1.ActiveFilterString + " Or " + c.FieldName + " Like '%" + escaped + "%'";
                else
                    this.bandedGridView1.ActiveFilterString = c.FieldName + " Like '%" + escaped + "%'";
            }
        }
        #endregion

        #region 初始化表单
        /// <summary>
        /// 根据属性绑定初始化表格布局
        /// </summary>
        public override void InitForm()
        {

        }

        /// <summary>
        /// Backing field for BindList; while it is null, InitForm(Type) does nothing.
        /// </summary>
        IList<BindGridLayoutItem> l;

        public IList<BindGridLayoutItem> BindList
        {
            get
            {
                return l;
            }
            set
            {
                l = value;
            }
        }

        public virtual void InitForm(Type T)
        {
            if (BindList != null)
            {
                InitForm(T, BindList);
            }
        }

        /// <summary>
        /// 根据属性绑定初始化表格布局
        /// </summary>
        /// <param name="T"></param>
        /// <param name="list"></param>
        public virtual void InitForm(Type T, IList<BindGridLayoutItem> list)
        {
            // A null list leaves the current grid untouched; otherwise existing columns and bands
            // are cleared, so repeated calls do not add duplicates.
            if (list == null) return;
            this.bandedGridView1.Columns.Clear();
            this.bandedGridView1.Bands.Clear();

            // Maps each column's field name to the width from its attribute; the widths are
            // applied again at the end, after the columns have been placed in bands.
            Dictionary<string, int> dic = new Dictionary<string, int>();

            //根据业务对象属性绑定配置
            PropertyInfo[] ps = T.GetProperties();
            // Counts hyperlink columns over all properties; the count names each repository item
            // and picks out the first one for the click handler.
            int j = 0;
            //初始化Grid的列
            foreach (PropertyInfo p in ps)
            {
                // Each PropertyBindAttribute on a property makes one column, so a second one on
                // the same property would make dic.Add throw on the repeated field name.
                Attribute[] att = System.Attribute.GetCustomAttributes(p);

                //如果GRID显示没有该属性,则不进行以下操作!
                foreach (Attribute a in att)
                {
                    if (a is PropertyBindAttribute)
                    {
                        #region 新建GRID列
                        BandedGridColumn col = new BandedGridColumn();

                        col.Name = "col" + p.Name;
                        col.FieldName = p.Name;
                        col.Caption = (a as PropertyBindAttribute).ColumnName;
                        col.Width = (a as PropertyBindAttribute).Width;
                        col.Visible = (a as PropertyBindAttribute).Visible;
                        // A negative Index also keeps the column out of SetFilter's condition.
                        col.VisibleIndex = (a as PropertyBindAttribute).Index;


                        dic.Add(col.FieldName, col.Width);

                        this.bandedGridView1.Columns.AddRange(new BandedGridColumn[] { col });
                        #endregion

                        #region 当列为网址时,设置列超级链接按钮显示
                        // Only exactly one HyperLinkAttribute makes a hyperlink editor; any other
                        // count falls to the read-only branch.
                        if (System.Attribute.GetCustomAttributes(p, typeof(HyperLinkAttribute)).GetLength(0) == 1)
                        {
                            j++;
                            //构建列的超级链接按钮
                            RepositoryItemHyperLinkEdit ri = new RepositoryItemHyperLinkEdit();
                            ri.Name = "repositoryItemHyperLinkEdit" + j; //设置默认控件名称

                            // Only the first hyperlink item gets
                            // repositoryItemHyperLinkEdit1_Click. Later items are reachable
                            // through GetHyperLinkEdits.
                            if(j==1)//绑定第一个超级链接超级链接按钮单击事件
                                ri.Click += new EventHandler(repositoryItemHyperLinkEdit1_Click);

                            this.gridControl1.RepositoryItems.Add(ri);

                            // A hyperlink column stays editable so that its link can be clicked;
                            // all other columns are read-only.
                            col.OptionsColumn.AllowEdit = true; //设为可编辑,查询结果不可编辑...
                            col.ColumnEdit = ri;

                        }
                        else
                        {
                            col.OptionsColumn.AllowEdit = false; //非预定义的超级链接设为不可编辑
                        }
                        #endregion

                        #region 构建GRID列的总计算
                        // Takes effect only with exactly one SummaryAttribute. The attribute's
                        // SummaryType is cast to DevExpress SummaryItemType, so its numeric values
                        // are read as that enum's values.
                        if (System.Attribute.GetCustomAttributes(p, typeof(Jalvovia.Core.SummaryAttribute)).GetLength(0) == 1)
                        {
                            //设定为显示总与合计
                            SummaryAttribute attribute = (SummaryAttribute)System.Attribute.GetCustomAttribute(p, typeof(SummaryAttribute));

                            // Adds a group-row summary, and the lines below add a column footer
                            // summary with the same type and format; ShowFooter makes the footer
                            // visible.
                            DevExpress.XtraGrid.GridGroupSummaryItem summaryItem =
                                new DevExpress.XtraGrid.GridGroupSummaryItem((DevExpress.Data.SummaryItemType)attribute.SummaryType, p.Name, col, attribute.FormatString);

                            this.bandedGridView1.GroupSummary.Add(summaryItem);
                            
                            //以下处理是为了把GRID的GROUP按钮在打开表单时直接增加显示出来!是默认启用
                            this.bandedGridView1.OptionsView.ShowGroupedColumns = true;//显示分类信息框架
                            col.SummaryItem.FieldName = col.FieldName;
                            col.SummaryItem.DisplayFormat = attribute.FormatString;
                            col.SummaryItem.SummaryType = (DevExpress.Data.SummaryItemType)attribute.SummaryType;

                            this.bandedGridView1.OptionsView.ShowFooter = true;
                        }
                        #endregion
                    }
                }
            }//end foreach 构造GRID列

            // Keeps every band in list order, child bands included, so the second pass can find
            // each band by name.
            List<GridBand> bands = new List<GridBand>();



            int index = 0;

            foreach (BindGridLayoutItem item in list)
            {
                GridBand band = new GridBand();
                band.AppearanceHeader.Options.UseTextOptions = true;
                band.AppearanceHeader.TextOptions.HAlignment = item.HorzAlignment;
                band.AppearanceHeader.TextOptions.VAlignment = item.VertAlignment;
                band.Caption = item.Caption;
                // Names run gridBind0, gridBind1 and so on, and are written back into item.Name;
                // the second pass matches items to bands through them.
                band.Name = "gridBind" + index;
                band.Fixed = item.FixedStyle;
                item.Name = band.Name;
                band.AutoFillDown = true;

                bands.Add(band);

                // An MId of -1 marks a top-level band; any other band is attached later under the
                // item whose Id equals its MId.
                if (item.MId == -1)
                {
                    this.bandedGridView1.Bands.Add(band);
                }

                //添加数据绑定列
                if (item.BandedGridColumList != null && item.BandedGridColumList.Length > 0)
                {
                    // Each listed property name is matched against the columns' FieldName; a name
                    // with no column is skipped, and only the first match is used.
                    foreach (string property in item.BandedGridColumList)
                    {
                        foreach (var obj  in  this.bandedGridView1.Columns)
                        {
                            BandedGridColumn col =(BandedGridColumn)obj;

                            if (property == col.FieldName)
                            {
                                band.Columns.Add(col);
                                break;
                            }
                        }
                    }
                }
                index++;
            }

            foreach (BindGridLayoutItem item in list)
            {
                GridBand mband = null;
                foreach (GridBand band in bands)
                {
                    if (band.Name == item.Name)
                    {
                        mband = band;
                        break;
                    }
                }

                // Where always returns a list, so the null check always passes and an item with no
                // children adds nothing.
                IList<BindGridLayoutItem> children = list.Where(c => c.MId == item.Id).ToList();

                if (children != null)
                {
                    foreach (BindGridLayoutItem child in children)
                    {
                        foreach (GridBand band in bands)
                        {
                            if (band.Name == child.Name)
                            {
                                // For example, items {Id 1, MId -1} and {Id 2, MId 1} give
                                // gridBind0 as a top band with gridBind1 as its child.
                                mband.Children.Add(band);//主band添加子band
                                break;
                            }
                        }
                    }
                }
            }


            // Sets each column's width again to the value from its attribute, found by FieldName.
            foreach (var obj in this.bandedGridView1.Columns)
            {
                BandedGridColumn col = (BandedGridColumn)obj;
                foreach (KeyValuePair<string, int> v in dic)
                {
                    if (col.FieldName == v.Key)
                    {
                        col.Width = v.Value;
                        break;
                    }
                        
                }
            }
        }


        /// <summary>
        /// 重绑定
        /// </summary>
        public override void Rebind()
        {
            // A null BizObject binds an empty string instead of data.
            if (BizObject == null)
            {
                this.bindingSource1.DataSource = "";
            }
            else
            {
                // Checked in order: an IList, then a ResultList property, then MasterDataset. A
                // property that returns null leaves the previous DataSource in place, and an
                // object with none of these throws NotSupportedException.
                if (BizObject is System.Collections.IList)
                    this.bindingSource1.DataSource = BizObject;
                else if (BizObject.GetType().GetProperty("ResultList") != null)
                {
                    if (BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null) != null)
                        this.bindingSource1.DataSource = BizObject.GetType().GetProperty("ResultList").GetValue(BizObject, null);
                }
                else if (BizObject.GetType().GetProperty("MasterDataset") != null)
                {
                    if (BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null) != null)
                    {
                        this.bindingSource1.DataSource = BizObject.GetType().GetProperty("MasterDataset").GetValue(BizObject, null);
                        // The member is chosen by the table name "Table", not by position, and
                        // only when the dataset has at least one table.
                        if ((this.bindingSource1.DataSource as DataSet).Tables.Count > 0)
                            this.bindingSource1.DataMember = "Table";
                    }
                }
                else
                    throw new NotSupportedException("数据源不支持所需的接口");
            }
        }
        #endregion

        #region 实现IExport接口

        /// <summary>
        /// 默认导出功能
        /// </summary>
        /// <returns></returns>
        public virtual bool Export()
        {
            string savename;
            // An empty returned name skips the export; the method returns true either way.
            savename = PubUtil.ShowSaveFileDialog("导出结果", "Microsoft Excel|*.xls");
            if (savename != "")
                PubUtil.ExportTo(this.bandedGridView1, new DevExpress.XtraExport.ExportXlsProvider(savename));
            return true;
        }
        #endregion

        #region 事件处理函数
        //查询 
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Rebinds only when Execute reports true, so a failed query keeps the old rows on
            // screen.
            if ((this.BizObject as IExecute).Execute())
                Rebind();
        }
        //导出
        private void BtnExport_Click(object sender, EventArgs e)
        {
            Export();
        }

        //查询 
        private void btnOK_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 13 is Enter, so pressing Enter on the focused button acts like a click.
            if (e.KeyValue == 13)
            {
                if ((this.BizObject as IExecute).Execute())
                    Rebind();
            }
        }
        //导出
        private void BtnExport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                Export();
            }
        }

        /// <summary>
        /// 基类为虚拟实现方法
        /// 继承类实现此方法进行单据定位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void repositoryItemHyperLinkEdit1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 获取Grid里超级链接集合
        /// </summary>
        /// <returns></returns>
        public IList<RepositoryItemHyperLinkEdit> GetHyperLinkEdits()
        {
            // Collects every hyperlink item in the grid's repository in the order it was added,
            // including the ones InitForm did not wire to a click handler.
            IList<RepositoryItemHyperLinkEdit> result = new List<RepositoryItemHyperLinkEdit>();
            foreach (RepositoryItem ri in this.gridControl1.RepositoryItems)
            {
                if (ri is RepositoryItemHyperLinkEdit)
                {
                    result.Add(ri as RepositoryItemHyperLinkEdit);
                }
            }
            return result;
        }

        /// <summary>
        /// 报表中默认双击定位单据表单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void DbGrid_DoubleClick(object sender, EventArgs e)
        {
            // When CanTraceOriginaBill is false, a double-click does nothing.
            if (!CanTraceOriginaBill)
                return;
            // Any exception while the form opens is swallowed by the empty catch.
            try
            {
                //根据Idbusiobj业务对象接口属性打开相应模块下的Flow的单据主表单
                if (this.bandedGridView1.GetFocusedRow() is IInstanceId)
                {
                    FlowFormUtil.ShowInstanceForm((this.bandedGridView1.GetFocusedRow() as IInstanceId).InstanceId);
                    return;
                }
                // Reached only when the row is not IInstanceId, so InstanceId takes precedence;
                // rows that implement neither interface are ignored.
                if (this.bandedGridView1.GetFocusedRow() is IId)
                    FlowFormUtil.ShowInstanceForm((this.bandedGridView1.GetFocusedRow() as IId).Id);
            }
            catch(Exception)
            {
            }
            
        }
        #endregion

    }
}

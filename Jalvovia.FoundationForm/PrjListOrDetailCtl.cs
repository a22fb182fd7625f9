/*
 * Shows project data by hosting one child query control that fills this control: a detail view
 * when the assigned id belongs to an L4 or L4X department layer, otherwise a list view. Setting
 * PrjId picks or replaces the child and passes the id into its business object. Rebind and Execute
 * are forwarded to whichever child is current.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Jalvovia.Core.Interface;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Jalvovia.Platform;
using Jalvovia.BaseForm;
using Jalvovia.Core;

using Jalvovia.BaseBizForm;

namespace Jalvovia.FoundationForm
{
    /// <summary>
    /// PrjListOrDetailCtl
    /// </summary>
    [ToolboxItem(false)]
    public class PrjListOrDetailCtl : BaseLeaderAnalysisControl, IExecute
    {
        /// <summary>
        /// Container created in InitializeComponent and disposed together with this control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
        /// <summary>
        /// The current child view; it stays null until PrjId is first set to a new value, and its
        /// type follows the layer of the last id set.
        /// </summary>
        private BaseQueryCtrl ctrol = null;

        /// <summary>
        /// No child view is created here; one first appears when PrjId is assigned.
        /// </summary>
        public PrjListOrDetailCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forwards the refresh to the current child view.
        /// </summary>
        public override  void Rebind()
        {
            ctrol.Rebind();
        }

        #region Properties.

        /// <summary>
        /// PrjId
        /// </summary>
        public override  string PrjId
        {
            get
            {
                return base.PrjId;
            }
            set
            {
                // Assigning the same id again does nothing, so the current child and its business
                // object are neither rebuilt nor reloaded.
                if (value != base.PrjId)
                {
                    // The department layer flag of this id decides which view is shown.
                    DeptInfo deptInfo = DeptInfo.NewDeptInfo(value);
                    if (deptInfo.Flag == (int)DEPT_LAYER.L4 || deptInfo.Flag == (int)DEPT_LAYER.L4X)
                    {
                        if (ctrol == null)
                        {
                            ctrol = new PrjDetailInfoCtl();
                            Controls.Add(ctrol);
                            ctrol.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            // An existing detail view is reused, and a list view is disposed and
                            // replaced only when switching from the list layer.
                            if(!(ctrol is PrjDetailInfoCtl))
                            {
                                ctrol.Dispose();
                                ctrol = new PrjDetailInfoCtl();
                                Controls.Add(ctrol);
                                ctrol.Dock = System.Windows.Forms.DockStyle.Fill;
                            }
                        }
                        // The detail business object is fetched again for every new id, even when
                        // the detail view is reused.
                        ctrol.BizObject = Jalvovia.FoundationBiz.PrjBaseInfoBiz.GetById(value);
                    }
                    else
                    {
                        if (ctrol == null)
                        {
                            ctrol = new PrjListCtl();
                            Controls.Add(ctrol);
                            ctrol.Dock = System.Windows.Forms.DockStyle.Fill;
                            ctrol.BizObject = new Jalvovia.FoundationBiz.PrjListBiz();
                        }
                        else
                        {
                            // A reused list view keeps its existing PrjListBiz instance, and only
                            // its id changes below.
                            if(!(ctrol is PrjListCtl))
                            {
                                ctrol.Dispose();
                                ctrol = new PrjListCtl();
                                Controls.Add(ctrol);
                                ctrol.Dock = System.Windows.Forms.DockStyle.Fill;
                                ctrol.BizObject = new Jalvovia.FoundationBiz.PrjListBiz();
                            }
                        }
                    }

                    // The base id is stored only after the child view has been chosen, and then
                    // the same id is pushed into the child's business object through IPrj.
                    base.PrjId = value;
                    (ctrol.BizObject as IPrj).PrjId = value;
                }
            }
        }

        #endregion

        #region IExecute 成员

        /// <summary>
        /// 执行
        /// </summary>
        /// <returns></returns>
        public override  bool Execute()
        {
            // With no child view this does nothing and still returns true, and the child's own
            // result is not passed back.
            if(ctrol != null)
              ctrol.Execute();
            return (true);
        }

        #endregion
    }
}

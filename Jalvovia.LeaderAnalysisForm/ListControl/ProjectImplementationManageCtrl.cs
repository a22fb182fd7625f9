/*
 * Handles clicks on a project implementation management panel. Most link labels just pass a fixed
 * identifier string to SetLink, while a few build a report list for the current project and show
 * it as a popup beside the clicked label. The popup handlers share one sequence: read the project
 * id from the hosting BaseForm's context, create the list control, give it or its business object
 * that id through IPrj, run IExecute.Execute, call Rebind where the control offers it, then hand
 * the control to TraceFloatForm.ShowTraceDialogForm. The button-edit handlers open a dictionary
 * picker keyed by an identifier and copy the chosen entry's Name into one field of the bound
 * ProjectImplementManageBiz.
 */
using System.Windows.Forms;
using Jalvovia.Core;
using Jalvovia.Dlg;
using Jalvovia.Dlg.BaseInfoDlg;
using Jalvovia.Platform;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;
using Jalvovia.FoundationForm;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.FoundationBiz;
using Jalvovia.FoundationBiz.Query;
using DictionaryInfo = Jalvovia.BizSelect.BaseInfo.DictionaryInfo;
using Jalvovia.Core.Interface;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Jalvovia.LeaderAnalysisForm.QueryControl;
using Jalvovia.LeaderAnalysisBiz;
namespace Jalvovia.LeaderAnalysisForm.ListControl
{
    public partial class ProjectImplementationManageCtrl : BaseModifyCtrl
    {
        /// <summary>
        /// Shows supplier records for the current project in a popup anchored on the clicked label;
        /// the grid is set up for SupplierInfoBizEx items and filled by a SupplierQueryListEx
        /// query.
        /// </summary>
        private void linkLabel42_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

            // Requires the hosting form to be a Jalvovia BaseForm with a current project. Otherwise
            // the cast yields null and this line throws before any popup opens.
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;
            // A new control is built on each click, so every popup runs the query afresh instead
            // of reusing an earlier result.
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.CanSelectMonth = false;
            ctrl.CanTraceOriginaBill = false;
            // InitForm receives the item type before any business object is attached; the query
            // list created next supplies the rows.
            ctrl.InitForm(typeof(SupplierInfoBizEx));
            SupplierQueryListEx bizList = BaseInstanceBiz<SupplierQueryListEx>.New();
            // The business object must be attached before the two interface casts that follow,
            // because they read it back from BizObject; if it did not implement IPrj or IExecute
            // the as-cast would give null and the call would throw. PrjId is set ahead of Execute
            // so the query runs for the current project.
            ctrl.BizObject = bizList;
            (ctrl.BizObject as IPrj).PrjId = prjId;
            (ctrl.BizObject as IExecute).Execute();
            // Rebind comes after Execute so the grid binds to the rows the query just produced.
            ctrl.Rebind();
            // sender as Control gives the clicked label, which ShowTraceDialogForm receives as the
            // anchor together with the title text.
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 供应商信息");
        }

        private void linkLabel18_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Handlers of this kind only pass a fixed identifier to SetLink; nothing on this
            // control is read or changed here.
            SetLink("205610fe-8544-4e42-a072-5225d76b9ac1");
        }

        private void linkLabel20_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("59ac5cac-16e4-49d6-bc02-529704698c5f");
        }

        private void linkLabel38_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("D74F9394-ECAF-4F06-BC96-EACE5DB42C4D");
        }

        /// <summary>
        /// Subcontractor popup: the same steps as the supplier handler, with SubContractBizEx items
        /// filled by a SubContractorQueryListEx query, and the same requirement on the hosting
        /// form.
        /// </summary>
        private void linkLabel6_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;
            CustomGridReportListCtrl ctrl = new CustomGridReportListCtrl();
            ctrl.CanSelectMonth = false;
            ctrl.CanTraceOriginaBill = false;
            ctrl.InitForm(typeof(SubContractBizEx));
            SubContractorQueryListEx bizList = BaseInstanceBiz<SubContractorQueryListEx>.New();
            ctrl.BizObject = bizList;
            (ctrl.BizObject as IPrj).PrjId = prjId;
            (ctrl.BizObject as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 分包商信息");
        }

        /// <summary>
        /// Unlike the grid popups, this control itself implements IPrj and IExecute, so the project
        /// id and Execute go straight to the control and there is no InitForm or BizObject step.
        /// </summary>
        private void linkLabel22_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The project id is read first, so a missing project context fails before the report
            // control is created.
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;
            EisZLInfoListControl ctrl = new EisZLInfoListControl();
            (ctrl as IPrj).PrjId = prjId;
            (ctrl as IExecute).Execute();
            // Rebind follows Execute, as in the grid popups, so the freshly loaded data is what
            // the popup shows.
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 项目质量报表");
        }

        /// <summary>
        /// Same pattern as the quality report handler, with EisAQInfoListControl in place of
        /// EisZLInfoListControl.
        /// </summary>
        private void linkLabel21_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;
            EisAQInfoListControl ctrl = new EisAQInfoListControl();
            (ctrl as IPrj).PrjId = prjId;
            (ctrl as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 项目安全报表");
        }

        /// <summary>
        /// Builds a composite risk view: the container itself is never queried, only those of its
        /// children that can take a project id and execute.
        /// </summary>
        private void linkLabel16_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;
            PrjRiskAnalysisCtrl listCtrl = new PrjRiskAnalysisCtrl();
            // Controls lists only direct children, so controls nested inside child panels are not
            // reached. Example: with three direct children of which two implement both IPrj and
            // IExecute, those two get the project id and run Execute, and the third stays as
            // created.
            foreach (Control ctrl in listCtrl.Controls)
            {
                // Both interfaces are checked together, so a child is never given a project id
                // without being executed, or executed without one.
                if (ctrl is IPrj && ctrl is IExecute)
                {
                    (ctrl as IPrj).PrjId = prjId;
                    (ctrl as IExecute).Execute();
                }
            }
            // No Rebind is called here; the container is shown as its children left it after
            // Execute.
            TraceFloatForm.ShowTraceDialogForm(listCtrl, sender as Control, " 项目风险预警");
        }

        /// <summary>
        /// Real-progress warning popup: the same steps as the supplier handler, but on a
        /// RealProgressWarningCtrl with RealProgressWarningItemBiz items and a
        /// RealProgressWarningQueryList query.
        /// </summary>
        private void linkLabel43_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string prjId = (ParentForm as Jalvovia.BaseForm.BaseForm).Context.CurrPrjInfo.Id;

            RealProgressWarningCtrl ctrl = new RealProgressWarningCtrl();
            ctrl.InitForm(typeof(RealProgressWarningItemBiz));
            RealProgressWarningQueryList bizList = BaseInstanceBiz<RealProgressWarningQueryList>.New();
            ctrl.BizObject = bizList;
            (ctrl.BizObject as IPrj).PrjId = prjId;
            (ctrl.BizObject as IExecute).Execute();
            ctrl.Rebind();
            TraceFloatForm.ShowTraceDialogForm(ctrl, sender as Control, " 实际进度预警");
        }

        private void linkLabel23_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkLabel7_LinkClicked_1 and linkLabel57 pass this same identifier, so all three
            // links reach the same SetLink target.
            SetLink("31eed735-62ac-4aac-86bc-267c9cb07f9e");
        }

        private void linkLabel7_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkLabel45 passes this same identifier.
            SetLink("facee8c3-81cb-447b-a6f1-2d70fc89ac48");
        }

        private void linkLabel8_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkLabel73 passes this same identifier.
            SetLink("c4dae2f0-f907-4c0e-b907-5dd7b82c21d7");
        }

        private void linkLabel13_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("");
        }

        private void linkLabel44_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("58e67846-613b-4508-aaf7-f9f1d3eb6ada");
        }

        /// <summary>
        /// Lets the user pick a dictionary entry for xmsx on the bound business object; the other
        /// button-edit handlers repeat this flow with a different dictionary identifier and target
        /// field.
        /// </summary>
        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The picker is anchored on the clicked editor, and the string given to
            // CustomDicSelectDlg selects which dictionary it lists.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("1a0d1c92-2eff-4277-ad34-8a4dcf19f97a"));
            // A selection is read only when Execute returns true; otherwise the field is left as
            // it was.
            if (dlg.Execute())
            {
                // The explicit cast lets a null Current through but throws InvalidCastException if
                // Current holds some other type.
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                // A confirmed dialog with no current entry also leaves the field unchanged. Only
                // the entry's Name is stored; if BizObject is not a ProjectImplementManageBiz the
                // as-cast yields null and the assignment throws.
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).xmsx = info.Name;
                }
            }
        }

        private void buttonEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow as the xmsx handler, writing the chosen Name to gmfl.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("a22efe7c-c466-4803-a395-7fec6e1d82da"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).gmfl = info.Name;
                }
            }
        }

        private void buttonEdit3_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to gnfl.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("7421e766-be6e-468f-8020-547002fc86cb"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).gnfl = info.Name;
                }
            }
        }

        private void buttonEdit4_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to tzfl.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("f6a8d4dd-a2b9-46f5-aff6-5ac630fdb558"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).tzfl = info.Name;
                }
            }
        }

        private void buttonEdit5_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to gcxz.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("5d477144-2620-42c9-b168-b90517f5ef81"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).gcxz = info.Name;
                }
            }
        }

        private void buttonEdit6_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to sgjs.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("96c72dc3-d83b-44fb-a058-baa171df77c3"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).sgjs = info.Name;
                }
            }
        }

        private void buttonEdit7_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to cjms.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("7c373105-65cc-47eb-8919-34281d0c37bf"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).cjms = info.Name;
                }
            }
        }

        private void buttonEdit8_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Same picker flow, writing the chosen Name to ssjd.
            FloatForm dlg = new FloatForm(sender as Control, new CustomDicSelectDlg("57c607f0-ecfc-414d-a367-ab266b42c4e4"));
            if (dlg.Execute())
            {
                DictionaryInfo info = (DictionaryInfo)(dlg.GridView as CustomDicSelectDlg).Current;
                if (info != null)
                {
                    (this.BizObject as ProjectImplementManageBiz).ssjd = info.Name;
                }
            }
        }

        private void linkLabel45_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("facee8c3-81cb-447b-a6f1-2d70fc89ac48");
        }

        private void linkLabel46_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("513ebdb4-d212-49d5-bd42-762c79307cdd");
        }

        private void linkLabel48_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("915b87f2-3a66-4a65-a522-bf4643a13338");
        }

        private void linkLabel47_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("a61966b4-9a0e-4515-a78a-52469ab60d2d");
        }

        private void linkLabel52_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("14b75e7d-8630-4fe1-99e1-cb405e6cf5af");
        }

        private void linkLabel51_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("81adb6f4-bcd4-41c7-b12e-93159ff5bbdc");
        }

        private void linkLabel50_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("0485df9a-c0e1-457e-9b97-7cdbb8b6f532");
        }

        private void linkLabel61_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("18f23e06-cc3d-4e4d-96ec-f284ac2de3cb");
        }

        private void linkLabel59_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("71423893-9a89-4e1f-9388-4a5669445056");
        }

        private void linkLabel67_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("c39c7edc-bcc2-40ed-9826-86b1101b2e59");
        }

        private void linkLabel68_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("dd5996c0-ff4a-4dc6-938f-f6f84472f576");
        }

        private void linkLabel60_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("bc51366b-2cd2-48ad-9047-695e53fe23f6");
        }

        private void linkLabel69_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("ad573cb4-498e-40f0-8338-396fc8870bb2");
        }

        private void linkLabel49_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // linkLabel50 passes this same identifier.
            SetLink("0485df9a-c0e1-457e-9b97-7cdbb8b6f532");
        }

        private void linkLabel63_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("dffb13d6-5d5c-432a-90f9-6295cd2eb1e3");
        }

        private void linkLabel62_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("c8dc2622-bb4f-4be0-9a29-4ff93b8cb7e5");
        }

        private void linkLabel72_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("c818a954-e8fd-45fe-9160-4dd5bd335fae");
        }

        private void linkLabel70_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("48043290-28a9-4104-a211-03457f5b6171");
        }

        private void linkLabel71_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("17fd4cfc-a5c1-433b-b0a0-851a9881b438");
        }

        private void linkLabel64_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("3b41aabe-48a7-4f06-9a98-902e0c1f92cf");
        }

        private void linkLabel73_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("c4dae2f0-f907-4c0e-b907-5dd7b82c21d7");
        }

        private void linkLabel65_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("dfb56e2b-92a8-46bf-90b0-4b133410d17b");
        }

        private void linkLabel66_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("53bd080f-0691-4832-a228-b8e4602d4a16");
        }

        private void linkLabel74_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("98406166-ce5b-485b-ac74-a171a01ee612");
        }

        private void linkLabel75_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("37d35bd9-6345-4eda-b412-2b876411b544");
        }

        private void linkLabel7_LinkClicked_1(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("31eed735-62ac-4aac-86bc-267c9cb07f9e");
        }

        private void linkLabel56_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("8c3cbbad-7afd-4338-98ae-c5ae2d875962");
        }

        private void linkLabel55_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("5c3fcc8f-7802-4be8-baf2-c439bd0b1e94");
        }

        private void linkLabel54_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("aa7fdda0-5740-473a-aa5c-100c737b3edc");
        }

        private void linkLabel53_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("75fddfe5-ac8c-491a-b06f-b316b573c2ad");
        }

        private void linkLabel58_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("94a34ac5-1085-4c86-84c1-cae75af69911");
        }

        private void linkLabel57_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("31eed735-62ac-4aac-86bc-267c9cb07f9e");
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetLink("5e9ee0f0-6de5-4fd6-b848-812b0b211f65");
        }
       
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is null when none were added; it is
            // disposed only on an explicit Dispose call, where disposing is true, and not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base class is disposed in every case, including when disposing is false, so its
            // own cleanup always runs.
            base.Dispose(disposing);
        }

       
    }
}

/*
 * Edit form for project implementation records: it shows the commit, new and add buttons and a
 * writable implementation part, and when a new record is created it fills descriptive fields from
 * the project's base information, looked up by the record's PrjId.
 */
using System;
using Jalvovia.Core;
using Jalvovia.FoundationBiz;
using Jalvovia.BaseBizForm;
using Jalvovia.LeaderAnalysisBiz;
using Jalvovia.LeaderAnalysisForm.ListControl;

namespace Jalvovia.LeaderAnalysisForm
{
    public class ProjectImplementManageEditForm : CustomFlowForm<ProjectImplementManageBiz>
    {
       ProjectImplementationManageCtrl part;
       public ProjectImplementManageEditForm()
       {
           
           this.btCommit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
           this.btNew.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
           this.btAdd.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
           part = new ProjectImplementationManageCtrl();
           part.IsWrite = true;
           this.AddWinPart(part);
       }

       protected override bool DoNew()
       {
           bool isNew = false;

           // The base creation runs first; its result is returned unchanged at the end, while the
           // copying below runs either way.
           isNew = base.DoNew();

           PrjBaseInfoBiz PrjInfo = BaseInfoBiz<PrjBaseInfoBiz>.GetById(this.BizObject.PrjId);
           // Location is province and address joined with no separator, e.g. "A" + "B" gives "AB".
           BizObject.xmwz = PrjInfo.Province + PrjInfo.Address;
           BizObject.jldw = PrjInfo.JLUnit.Name;
           BizObject.sjdw = PrjInfo.SJUnit.Name;
           // A missing build area becomes 0; below, each missing date becomes an empty SmartDate
           // built from a null DateTime?.
           BizObject.jzmj = PrjInfo.BuildArea == null ? 0 :PrjInfo.BuildArea.Value;
           BizObject.jglx = PrjInfo.ConstructType;
           BizObject.jzyt = PrjInfo.PrjPurpose;
           BizObject.tbfw = PrjInfo.PrjDescribe;
           BizObject.jhkgq = PrjInfo.PlanBeginDate == null ? (Csla.SmartDate)(DateTime?)null : PrjInfo.PlanBeginDate.Value;
           BizObject.jhjgq = PrjInfo.PlanEndDate == null ? (Csla.SmartDate)(DateTime?)null : PrjInfo.PlanEndDate.Value;
           BizObject.qdsj = PrjInfo.RealBeginDate == null ? (Csla.SmartDate)(DateTime?)null : PrjInfo.RealBeginDate.Value;
           BizObject.jgsj = PrjInfo.RealEndDate == null ? (Csla.SmartDate)(DateTime?)null : PrjInfo.RealEndDate.Value;
           return isNew;
       }
    }
}

/*
 * Reuses the other-fee list modify control, passing ProjectOtherFinishedItem to the base InitForm,
 * and its parameterless constructor sets ActionButtonVisible to false.
 */
using System;
using System.ComponentModel;
using Jalvovia.BaseForm;
using Jalvovia.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using Jalvovia.BaseBizForm;
using Jalvovia.CostAndPreBalanceBiz;
using Jalvovia.BizInterface;
using Jalvovia.Platform;


namespace Jalvovia.CostAndPreBalanceForm.UserControl {
    [ToolboxItem(false)]
    public class ProjectOtherFeeFinishedListModifyCtrl : ProjectOtherFeeListModifyCtrl {

        public ProjectOtherFeeFinishedListModifyCtrl() {
            InitForm();
            ActionButtonVisible = false;
        }

        /// <summary>
        /// Only assigns BizObject; unlike the parameterless constructor, it neither calls InitForm
        /// nor changes ActionButtonVisible.
        /// </summary>
        public ProjectOtherFeeFinishedListModifyCtrl(Object obj) {
            BizObject = obj;
        }

        public override void InitForm() {
            base.InitForm(typeof(ProjectOtherFinishedItem));
        }

    }
}

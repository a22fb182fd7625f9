/*
 * Defines the pick-list controls for machines and for equipment records: each class is a thin
 * subclass that fixes the list type and record type of either the single-choice SimpleSelectDlg
 * base or the multi-choice MultiSelectDlg base. Except for SelectMachineInfoCtrl, each class has
 * three constructors: one takes a project id and a filter, one takes a project id alone and passes
 * on an empty filter, and one takes a ready list and hands it to the base constructor. The
 * project-id path creates a new list, sets PrjId and Filter on it, passes it through
 * CustomCodeList.GetListData and stores the result in List. The ready-list path never calls
 * GetListData.
 */
using System.Collections.Generic;
using Jalvovia.Dlg;
using Jalvovia.MachineManageBiz;
using Jalvovia.Core;

namespace Jalvovia.MachineManageForm.Dlg
{
    /// <summary>
    /// 选择机材实体类Ctrl类
    /// </summary>
    public class SelectMachineInfoCtrl : SimpleSelectDlg<SelectMachineInfoListBiz, Jalvovia.MachineManageBiz.MachineInfo>
    {

        /// <summary>
        /// Takes a list object the caller has already built instead of a project id. This class has
        /// no filter overload and no base(list) overload, so every instance it creates goes through
        /// GetListData.
        /// </summary>
        public SelectMachineInfoCtrl(SelectMachineInfoListBiz biz)
        {
            // List is set to biz first, so the next line hands GetListData the caller's own
            // object.
            this.List = biz;
            // After this step List holds whatever GetListData returned. That need not be the same
            // object as biz, so a caller should read List rather than keep using biz.
            this.List = CustomCodeList<SelectMachineInfoListBiz, Jalvovia.MachineManageBiz.MachineInfo>.GetListData(this.List);
        }
    }

    /// <summary>
    /// Single-choice picker over SelectMachineInfoList. SelectMachineCtrl below uses the same list
    /// and record types through the multi-choice base.
    /// </summary>
    public class SelectSimpleMachineCtrl : SimpleSelectDlg<SelectMachineInfoList, Jalvovia.MachineManageBiz.MachineInfo>
    {

        /// <summary>
        /// Declares no base call, so C# runs the base's parameterless constructor before this body.
        /// List is therefore still unset until the next line.
        /// </summary>
        public SelectSimpleMachineCtrl(string PrjId, string Filter)
        {
            this.List = new SelectMachineInfoList();
            // PrjId and Filter are both set before the GetListData call, so the object passed in
            // already carries them. Setting them after the call would change only the discarded
            // original if GetListData returns a different object.
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            // Replaces List with the object GetListData returns. Code that needs the project id or
            // filter afterwards should read them from this result.
            this.List = CustomCodeList<SelectMachineInfoList, Jalvovia.MachineManageBiz.MachineInfo>.GetListData(this.List);
        }

        /// <summary>
        /// A call with a project id only, such as new SelectSimpleMachineCtrl("P1"), runs exactly
        /// as new SelectSimpleMachineCtrl("P1", "").
        /// </summary>
        public SelectSimpleMachineCtrl(string PrjId) : this(PrjId, "")
        {
        }

        /// <summary>
        /// Passes the list straight to the base and skips GetListData. The caller therefore has to
        /// supply a list that already holds whatever data the control should show.
        /// </summary>
        public SelectSimpleMachineCtrl(SelectMachineInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Same shape as SelectSimpleMachineCtrl, but built on SelectMachineInfoListEX. The record type
    /// is still MachineInfo.
    /// </summary>
    public class SelectSimpleMachineCtrlEX : SimpleSelectDlg<SelectMachineInfoListEX, Jalvovia.MachineManageBiz.MachineInfo>
    {

        /// <summary>
        /// Follows the same order as the plain version: create the list, set PrjId and Filter, then
        /// replace List with the result of GetListData.
        /// </summary>
        public SelectSimpleMachineCtrlEX(string PrjId, string Filter)
        {
            this.List = new SelectMachineInfoListEX();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectMachineInfoListEX, Jalvovia.MachineManageBiz.MachineInfo>.GetListData(this.List);
        }

        public SelectSimpleMachineCtrlEX(string PrjId) : this(PrjId, "")
        {
        }

        /// <summary>
        /// Skips GetListData, so the list arrives exactly as the caller prepared it.
        /// </summary>
        public SelectSimpleMachineCtrlEX(SelectMachineInfoListEX list) : base(list)
        {
        }
    }

    /// <summary>
    /// Multi-choice counterpart of SelectSimpleMachineCtrl. It uses the same list type and the same
    /// constructors and differs only in its MultiSelectDlg base.
    /// </summary>
    public class SelectMachineCtrl : MultiSelectDlg<SelectMachineInfoList, Jalvovia.MachineManageBiz.MachineInfo>
    {

        public SelectMachineCtrl(string PrjId, string Filter)
        {
            this.List = new SelectMachineInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            // Only this constructor path loads data through GetListData. The list overload below
            // leaves loading to the caller.
            this.List = CustomCodeList<SelectMachineInfoList, Jalvovia.MachineManageBiz.MachineInfo>.GetListData(this.List);
        }

        public SelectMachineCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectMachineCtrl(SelectMachineInfoList list) : base(list)
        {
        }
    }

    #region 09.01.30 标段新机材用户控件

    /// <summary>
    /// Multi-choice picker whose records are JxEquipmentInfo. SelectJxEquipmentPlanCtrl is the
    /// single-choice picker for the matching plan records.
    /// </summary>
    public class SelectJxEquipmentCtrl : MultiSelectDlg<SelectJxEquipmentInfoList, Jalvovia.MachineManageBiz.JxEquipmentInfo>
    {

        public SelectJxEquipmentCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJxEquipmentInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            // The generic arguments here must name the same list type and record type as the class
            // declaration, so that List can be assigned the returned value.
            this.List = CustomCodeList<SelectJxEquipmentInfoList, Jalvovia.MachineManageBiz.JxEquipmentInfo>.GetListData(this.List);
        }

        public SelectJxEquipmentCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJxEquipmentCtrl(SelectJxEquipmentInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Single-choice picker over JxEquipmentPlanInfo records.
    /// </summary>
    public class SelectJxEquipmentPlanCtrl : SimpleSelectDlg<SelectJxEquipmentPlanInfoList, Jalvovia.MachineManageBiz.JxEquipmentPlanInfo>
    {

        public SelectJxEquipmentPlanCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJxEquipmentPlanInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectJxEquipmentPlanInfoList, Jalvovia.MachineManageBiz.JxEquipmentPlanInfo>.GetListData(this.List);
        }

        public SelectJxEquipmentPlanCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJxEquipmentPlanCtrl(SelectJxEquipmentPlanInfoList list) : base(list)
        {
        }
    }

    #endregion

    #region 09.02.02 铁路专业机械设备配置用户控件
    /// <summary>
    /// Multi-choice picker over WXEquipmentInfo. It pairs with the single-choice
    /// SelectWXEquipmentPlanCtrl below.
    /// </summary>
    public class SelectWXEquipmentCtrl : MultiSelectDlg<SelectWXEquipmentInfoList, Jalvovia.MachineManageBiz.WXEquipmentInfo>
    {

        public SelectWXEquipmentCtrl(string PrjId, string Filter)
        {
            this.List = new SelectWXEquipmentInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            // Same fetch step as the other classes. The loaded list is stored in List only after
            // PrjId and Filter are set.
            this.List = CustomCodeList<SelectWXEquipmentInfoList, Jalvovia.MachineManageBiz.WXEquipmentInfo>.GetListData(this.List);
        }

        public SelectWXEquipmentCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectWXEquipmentCtrl(SelectWXEquipmentInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Single-choice picker over WXEquipmentPlanInfo records.
    /// </summary>
    public class SelectWXEquipmentPlanCtrl : SimpleSelectDlg<SelectWXEquipmentPlanInfoList, Jalvovia.MachineManageBiz.WXEquipmentPlanInfo>
    {

        public SelectWXEquipmentPlanCtrl(string PrjId, string Filter)
        {
            this.List = new SelectWXEquipmentPlanInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectWXEquipmentPlanInfoList, Jalvovia.MachineManageBiz.WXEquipmentPlanInfo>.GetListData(this.List);
        }

        public SelectWXEquipmentPlanCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectWXEquipmentPlanCtrl(SelectWXEquipmentPlanInfoList list) : base(list)
        {
        }
    }
    #endregion

    #region 09.04.15 经常检查机械设备配置用户控件
    /// <summary>
    /// Multi-choice picker over JCEquipmentInfo. The plan, check and request pickers for JC records
    /// follow further down.
    /// </summary>
    public class SelectJCEquipmentCtrl : MultiSelectDlg<SelectJCEquipmentInfoList, Jalvovia.MachineManageBiz.JCEquipmentInfo>
    {
        public SelectJCEquipmentCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJCEquipmentInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectJCEquipmentInfoList, Jalvovia.MachineManageBiz.JCEquipmentInfo>.GetListData(this.List);
        }

        public SelectJCEquipmentCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJCEquipmentCtrl(SelectJCEquipmentInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Single-choice picker over JCEquipmentPlanInfo records.
    /// </summary>
    public class SelectJCEquipmentPlanCtrl : SimpleSelectDlg<SelectJCEquipmentPlanInfoList, Jalvovia.MachineManageBiz.JCEquipmentPlanInfo>
    {

        public SelectJCEquipmentPlanCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJCEquipmentPlanInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectJCEquipmentPlanInfoList, Jalvovia.MachineManageBiz.JCEquipmentPlanInfo>.GetListData(this.List);
        }

        public SelectJCEquipmentPlanCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJCEquipmentPlanCtrl(SelectJCEquipmentPlanInfoList list) : base(list)
        {
        }
    }
    #endregion

    #region 09.04.16 专用/特殊设备检查机械设备配置用户控件
    /// <summary>
    /// Multi-choice picker over SYEquipmentInfo. SYEquipmentPlanInfo and SYEquipmentCheckInfo each
    /// get a separate single-choice picker below.
    /// </summary>
    public class SelectSYEquipmentCtrl : MultiSelectDlg<SelectSYEquipmentInfoList, SYEquipmentInfo>
    {

        public SelectSYEquipmentCtrl(string PrjId, string Filter)
        {
            this.List = new SelectSYEquipmentInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectSYEquipmentInfoList, Jalvovia.MachineManageBiz.SYEquipmentInfo>.GetListData(this.List);
        }

        public SelectSYEquipmentCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectSYEquipmentCtrl(SelectSYEquipmentInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Single-choice picker over SYEquipmentPlanInfo records.
    /// </summary>
    public class SelectSYEquipmentPlanCtrl : SimpleSelectDlg<SelectSYEquipmentPlanInfoList, Jalvovia.MachineManageBiz.SYEquipmentPlanInfo>
    {

        public SelectSYEquipmentPlanCtrl(string PrjId, string Filter)
        {
            this.List = new SelectSYEquipmentPlanInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectSYEquipmentPlanInfoList, Jalvovia.MachineManageBiz.SYEquipmentPlanInfo>.GetListData(this.List);
        }

        public SelectSYEquipmentPlanCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectSYEquipmentPlanCtrl(SelectSYEquipmentPlanInfoList list) : base(list)
        {
        }
    }

    /// <summary>
    /// Single-choice picker over SYEquipmentCheckInfo records, built with the same three
    /// constructors as the plan pickers.
    /// </summary>
    public class SelectSYEquipmentCheckCtrl : SimpleSelectDlg<SelectSYEquipmentCheckInfoList, Jalvovia.MachineManageBiz.SYEquipmentCheckInfo>
    {

        public SelectSYEquipmentCheckCtrl(string PrjId, string Filter)
        {
            this.List = new SelectSYEquipmentCheckInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectSYEquipmentCheckInfoList, Jalvovia.MachineManageBiz.SYEquipmentCheckInfo>.GetListData(this.List);
        }

        public SelectSYEquipmentCheckCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectSYEquipmentCheckCtrl(SelectSYEquipmentCheckInfoList list) : base(list)
        {
        }
    }
    #endregion

    #region 09.04.23 经常检查机械设备配置用户控件
    /// <summary>
    /// Single-choice picker over JCEquipmentCheckInfo records.
    /// </summary>
    public class SelectJCEquipmentCheckCtrl : SimpleSelectDlg<SelectJCEquipmentCheckInfoList, Jalvovia.MachineManageBiz.JCEquipmentCheckInfo>
    {

        public SelectJCEquipmentCheckCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJCEquipmentCheckInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectJCEquipmentCheckInfoList, Jalvovia.MachineManageBiz.JCEquipmentCheckInfo>.GetListData(this.List);
        }

        /// <summary>
        /// An empty string, not null, is forwarded as the filter. The list receives Filter = ""
        /// before GetListData runs.
        /// </summary>
        public SelectJCEquipmentCheckCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJCEquipmentCheckCtrl(SelectJCEquipmentCheckInfoList list) : base(list)
        {
        }
    }
    #endregion

    #region 09.05.11 机械设备申请选择用户控件
    /// <summary>
    /// Multi-choice picker over JxEquipmentRequestInfo records.
    /// </summary>
    public class SelectJxEquipmentRequestCtrl : MultiSelectDlg<SelectJxEquipmentRequestInfoList, Jalvovia.MachineManageBiz.JxEquipmentRequestInfo>
    {

        public SelectJxEquipmentRequestCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJxEquipmentRequestInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            this.List = CustomCodeList<SelectJxEquipmentRequestInfoList, Jalvovia.MachineManageBiz.JxEquipmentRequestInfo>.GetListData(this.List);
        }

        public SelectJxEquipmentRequestCtrl(string PrjId) : this(PrjId, "")
        {
        }

        public SelectJxEquipmentRequestCtrl(SelectJxEquipmentRequestInfoList list) : base(list)
        {
        }
    }
    /// <summary>
    /// Multi-choice picker over JCEquipmentRequestInfo records. Its three constructors work the
    /// same way as in SelectJxEquipmentRequestCtrl.
    /// </summary>
    public class SelectJCEquipmentRequestCtrl : MultiSelectDlg<SelectJCEquipmentRequestInfoList, Jalvovia.MachineManageBiz.JCEquipmentRequestInfo>
    {
        public SelectJCEquipmentRequestCtrl(string PrjId, string Filter)
        {
            this.List = new SelectJCEquipmentRequestInfoList();
            this.List.PrjId = PrjId;
            this.List.Filter = Filter;
            // As in every project-id constructor here, List ends up holding the object returned by
            // GetListData.
            this.List = CustomCodeList<SelectJCEquipmentRequestInfoList, Jalvovia.MachineManageBiz.JCEquipmentRequestInfo>.GetListData(this.List);
        }

        public SelectJCEquipmentRequestCtrl(string PrjId) : this(PrjId, "")
        {
        }

        /// <summary>
        /// Hands the given list to the base without calling GetListData.
        /// </summary>
        public SelectJCEquipmentRequestCtrl(SelectJCEquipmentRequestInfoList list) : base(list)
        {
        }
    }


    #endregion
}

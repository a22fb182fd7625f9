/*
 * Defines windows for owner contracts and their supplementary agreements, all built on
 * CustomContractFlowForm with YZContractInfoBiz as the record. They differ mainly in the editing
 * control they use. When a record is created, each DoNew runs the base creation, throws if it
 * fails, and then copies the current project's base details onto the new record. The contract
 * windows ignore failures while copying. The agreement windows set ContractProtol to 1 first,
 * reuse YzContractForm's copier, and let copy errors propagate.
 */
using System;
using Jalvovia.Platform;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using Jalvovia.FoundationBiz;
using Jalvovia.Contract.Form.UserControl;
using Jalvovia.BaseBizForm;
using Jalvovia.BaseForm;


namespace Jalvovia.Contract.Form
{
    #region 业主合同窗口
    public class YzContractForm : CustomContractFlowForm<YZContractInfoBiz, YZContractCtl>
    {
        public YzContractForm()
            : this(string.Empty, null)
        {
            
        }
        public YzContractForm(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.SetFormCaption("业主合同信息");
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        protected override bool DoNew()
        {
            // 调用基类新建方法        
            bool success = base.DoNew();
            // A failed base creation is raised as an exception instead of a false return, so this
            // DoNew never returns false.
            if (!success) throw new Exception("新建合同出错！");

            // Copying project details is best effort. Any exception, such as no current project or
            // a missing owner unit, is swallowed, and the record keeps whatever fields were set
            // before the failure. DoNew still reports success.
            try
            {
                //获得项目基础信息
                GetContractInfoFromPrjInfo(this.BizObject,Context.CurrPrjInfo.Id);
            }
            catch (Exception)
            {
            }

            // 返回新建的结果
            return true;
        }

        /// <summary>
        /// Loads the project by PrjID and copies its money, code, name, owner unit contact details,
        /// address, manager, contract type, major and province onto the contract. Fields are
        /// assigned in order, so an exception partway through leaves the earlier fields filled.
        /// </summary>
        public static void GetContractInfoFromPrjInfo(YZContractInfoBiz biz, string PrjID)
        {
            PrjBaseInfoBiz baseinfo = PrjBaseInfoBiz.GetById(PrjID);
            biz.ContractMoney = Convert.ToDecimal(baseinfo.ContractMoney);
            biz.ActivityCode = baseinfo.PrjCode;
            biz.ActivityName = baseinfo.PrjName;
            biz.JiaFangName = baseinfo.YZUnit.Name;
            biz.JiaFangPrjManager = baseinfo.YZUnit.Contact;
            biz.JiaFangTel = baseinfo.YZUnit.ContactPhone;
            biz.Address = baseinfo.Address;
            biz.PrjManager = baseinfo.PrjManager;

            biz.ContractType = baseinfo.ContractType;
            biz.MajorName = baseinfo.MajorType;
            biz.Area = baseinfo.Province;
        }
    }
    #endregion

    #region 业主合同窗口(二期)
    /// <summary>
    /// Behaves like YzContractForm but edits through YZContractCtl_JY.
    /// </summary>
    public class YzContractForm_JY : CustomContractFlowForm<YZContractInfoBiz, YZContractCtl_JY>
    {
        public YzContractForm_JY()
            : this(string.Empty, null)
        {

        }
        public YzContractForm_JY(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.SetFormCaption("业主合同信息");
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        protected override bool DoNew()
        {
            // 调用基类新建方法        
            bool success = base.DoNew();
            if (!success) throw new Exception("新建合同出错！");

            try
            {
                //获得项目基础信息
                GetContractInfoFromPrjInfo(this.BizObject, Context.CurrPrjInfo.Id);
            }
            catch (Exception)
            {
            }

            // 返回新建的结果
            return true;
        }

        /// <summary>
        /// Same field copying as YzContractForm's copier, held as this class's own static method.
        /// </summary>
        public static void GetContractInfoFromPrjInfo(YZContractInfoBiz biz, string PrjID)
        {
            PrjBaseInfoBiz baseinfo = PrjBaseInfoBiz.GetById(PrjID);
            biz.ContractMoney = Convert.ToDecimal(baseinfo.ContractMoney);
            biz.ActivityCode = baseinfo.PrjCode;
            biz.ActivityName = baseinfo.PrjName;
            biz.JiaFangName = baseinfo.YZUnit.Name;
            biz.JiaFangPrjManager = baseinfo.YZUnit.Contact;
            biz.JiaFangTel = baseinfo.YZUnit.ContactPhone;
            biz.Address = baseinfo.Address;
            biz.PrjManager = baseinfo.PrjManager;

            biz.ContractType = baseinfo.ContractType;
            biz.MajorName = baseinfo.MajorType;
            biz.Area = baseinfo.Province;
        }
    }
    #endregion

    #region 业主合同窗口(不带项目编码)
    /// <summary>
    /// Variant for contracts without a project code. Its copier leaves ActivityCode out.
    /// </summary>
    public class YzContractForm_Obvanor : CustomContractFlowForm<YZContractInfoBiz, YZContractCtl>
    {
        public YzContractForm_Obvanor()
            : this(string.Empty, null)
        {

        }
        public YzContractForm_Obvanor(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.SetFormCaption("业主合同信息");
        }
        /// <summary>
        /// 新建
        /// </summary>
        /// <returns></returns>
        protected override bool DoNew()
        {
            // 调用基类新建方法        
            bool success = base.DoNew();
            if (!success) throw new Exception("新建合同出错！");

            try
            {
                //获得项目基础信息
                GetContractInfoFromPrjInfo(this.BizObject, Context.CurrPrjInfo.Id);
            }
            catch (Exception)
            {
            }

            // 返回新建的结果
            return true;
        }

        public static void GetContractInfoFromPrjInfo(YZContractInfoBiz biz, string PrjID)
        {
            PrjBaseInfoBiz baseinfo = PrjBaseInfoBiz.GetById(PrjID);
            biz.ContractMoney = Convert.ToDecimal(baseinfo.ContractMoney);
            // ActivityCode is not assigned here, so a new record keeps whatever value the base
            // creation gave it.
            biz.ActivityName = baseinfo.PrjName;
            biz.JiaFangName = baseinfo.YZUnit.Name;
            biz.JiaFangPrjManager = baseinfo.YZUnit.Contact;
            biz.JiaFangTel = baseinfo.YZUnit.ContactPhone;
            biz.Address = baseinfo.Address;
            biz.PrjManager = baseinfo.PrjManager;

            biz.ContractType = baseinfo.ContractType;
            biz.MajorName = baseinfo.MajorType;
            biz.Area = baseinfo.Province;
        }
    }
    #endregion
    /// <summary>
    /// 增加业主协议信息。
    /// </summary>
    public class YzPactForm : CustomContractFlowForm<YZContractInfoBiz, YZPactCtl>
    {
        public YzPactForm(): this(string.Empty, null)
        {
            
        }
        public YzPactForm(string _ID, MyContext _myContext) : base(_ID, _myContext)
        {
            this.SetFormCaption("业主合同补充协议信息");
        }
        /// <summary>
        /// Unlike the contract windows, this DoNew does not catch errors from copying. A missing
        /// project or owner unit propagates to the caller instead of being ignored.
        /// </summary>
        protected override bool DoNew()
        {
            // 调用基类新建方法        
            bool success = base.DoNew();
            if (!success) throw new Exception("新建合同出错！");

            // ContractProtol is set before copying, so it stays 1 even if the copy throws.
            this.BizObject.ContractProtol = 1;
            //获得项目基础信息
            YzContractForm.GetContractInfoFromPrjInfo(this.BizObject, Context.CurrPrjInfo.Id);

            // 返回新建的结果
            return true;
        }
    }

    /// <summary>
    /// 增加业主协议信息。(二期)
    /// </summary>
    public class YzPactForm_JY : CustomContractFlowForm<YZContractInfoBiz, YZPactCtl_JY>
    {
        public YzPactForm_JY()
            : this(string.Empty, null)
        {

        }
        public YzPactForm_JY(string _ID, MyContext _myContext)
            : base(_ID, _myContext)
        {
            this.SetFormCaption("业主合同补充协议信息");
        }
        /// <summary>
        /// Same steps as YzPactForm.DoNew, including ContractProtol = 1, the uncaught copy and the
        /// YzContractForm copier, but with the YZPactCtl_JY control.
        /// </summary>
        protected override bool DoNew()
        {
            // 调用基类新建方法        
            bool success = base.DoNew();
            if (!success) throw new Exception("新建合同出错！");

            this.BizObject.ContractProtol = 1;
            //获得项目基础信息
            YzContractForm.GetContractInfoFromPrjInfo(this.BizObject, Context.CurrPrjInfo.Id);

            // 返回新建的结果
            return true;
        }
    }


}

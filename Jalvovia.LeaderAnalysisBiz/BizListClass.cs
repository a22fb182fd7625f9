/*
 * Defines a person record and four query objects that read project schedule data from the database
 * registered as "Platform". OrgPersonItem is a plain holder of fields whose attributed properties
 * supply grid columns, and DN_Sex turns the stored sex code into text. RealProgressQueryList and
 * RealProgressDetailList fill a DataSet whose Chinese column aliases serve as headings. The two
 * warning lists instead read rows one at a time into typed items from
 * DomainRealProgressWarningItemBiz. Each fetch runs a fixed, parameterised SQL text, so the
 * criteria properties on the object passed to DataPortal_Fetch must be set before the fetch runs.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using Csla;
using Csla.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;

namespace Jalvovia.LeaderAnalysisBiz
{
    #region OrgPersonItem 人员信息基类
    /// <summary>
    /// 人员(职务)信息类
    /// </summary>   
    [Serializable()]
    public class OrgPersonItem : BusinessBase<OrgPersonItem>
    {
        /// <summary>
        /// String fields start as empty strings rather than null, so bound columns show blanks and
        /// string comparisons such as the one in DN_Sex never see null unless a caller assigns it.
        /// </summary>
        private string _EmployeeName = "";//真实姓名
        private string _RoleID = "";//岗位ID
        private string _RoleName = ""; //岗位名称
        private int _RoleState = 0;//要求1项目经理，2工程师，3质量负责人，5项目技术负责人
        private int _index = 0;//序号
        private string _IDcard = "";//身份证
        private string _Address = "";//通信地址
        private string _City = "";//城市
        private string _ZipCode = "";//邮政编码
        private string _TechTitle = "";//技术职称
        private string _Political = "";//政治面貌
        /// <summary>
        /// Holds raw image bytes as given; no format check or conversion is done here.
        /// </summary>
        private Byte[] _Picture = null;//照片
        private string _Homephone = "";//家庭电话
        private string _Cellphone = "";//手机电话
        private string _Officephone1 = "";//办公电话1
        private string _Officephone2 = "";//办公电话2
        private string _Speciality = "";//特长
        private string _Major = "";//专业
        private string _GraduateSchool = "";//毕业院校
        private string _Remark = "";//备注
        private int _IsVisual = 0;//是否可见
        private int _TypeID = 0;//人员类型
        private string _DeptID = "";//部门ID
        private string _DeptName = "";//部门名称
        private string _DeptWBS = "";//部门WBS
        private string _DeptPWBS = "";//部门父WBS
        private string _Sex = "";// 性别0,女1;男
        /// <summary>
        /// A new item carries the time of its creation as its birthday until a value is assigned.
        /// </summary>
        private DateTime _Birthday = DateTime.Now;// 出生日期
        private string _Nationality = "";//民族
        private string _Marriage = "";//婚姻状态
        private string _Degree = "";//学位
        private string _EnglishLevel = "";//0还行，1中级，2高级
        private string _EmployeeID = "";//人员ID
        private string _PrjId = "";//项目ID
        private int _IsDel = 0;//1删除，0正常
        private int _OrderID = 0;//排序
        [PropertyBind("人员名称", 120, true, 0)]
        [Summary(Jalvovia.Core.SummaryType.Count, "({0})")]
        public string EmployeeName
        {
            get { return _EmployeeName; }
            // Setters in this class assign the field directly with no PropertyHasChanged call,
            // unlike the warning item classes, so edits do not mark the object dirty or raise CSLA
            // change notification.
            set { _EmployeeName = value; }
        }
       /// <summary>
        /// 岗位ID
       /// </summary>
        public string RoleID
        {
            get { return _RoleID; }
            set { _RoleID = value; }
        }

        /// <summary>
        /// 岗位
        /// </summary>
        [PropertyBind("岗位", 120, true, 2)]
       
        public string RoleName
        {
            get { return _RoleName; }
            set { _RoleName = value; }
        }

        /// <summary>
        /// 岗位状态
        /// </summary>
        public int RoleState
        {
            get { return _RoleState; }
            set { _RoleState = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int index
        {
            // Each read returns the stored value. Reading, including by data binding, does not
            // change it.
            get { return _index; }
        }
        /// <summary>
        /// 身份证
        /// </summary>
        public string IDcard
        {
            get { return _IDcard; }
            set { _IDcard = value; }
        }
        /// <summary>
        /// 地址
        /// </summary>
        [PropertyBind("地址", 120, true, 10)]
        
        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }
        /// <summary>
        /// 城市
        /// </summary>
        [PropertyBind("城市", 120, true, 11)]
        
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }
        /// <summary>
        /// 邮编
        /// </summary>
        public string ZipCode
        {
            get { return _ZipCode; }
            set { _ZipCode = value; }
        }
        /// <summary>
        /// 技术职称
        /// </summary>
        [PropertyBind("技术职称", 120, true, 12)]
        
        public string TechTitle
        {
            get { return _TechTitle; }
            set { _TechTitle = value; }
        }
        /// <summary>
        /// 政治面貌
        /// </summary>
        public string Political
        {
            get { return _Political; }
            set { _Political = value; }
        }
        /// <summary>
        /// 照片
        /// </summary>
        public Byte[] Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }
        /// <summary>
        /// 家庭电话
        /// </summary>
        
        public string Homephone
        {
            get { return _Homephone; }
            set { _Homephone = value; }
        }
        /// <summary>
        /// 手机电话
        /// </summary>
        [PropertyBind("电话", 120, true, 4)]
        
        public string Cellphone
        {
            get { return _Cellphone; }
            set { _Cellphone = value; }
        }
        /// <summary>
        /// 办公电话1
        /// </summary>
        
       
        public string Officephone1
        {
            get { return _Officephone1; }
            set { _Officephone1 = value; }
        }
        /// <summary>
        /// 办公电话2
        /// </summary>
        
        public string Officephone2
        {
            get { return _Officephone2; }
            set { _Officephone2 = value; }
        }
        /// <summary>
        /// 特长
        /// </summary>
        [PropertyBind("特长", 120, true, 5)]
        
        public string Speciality
        {
            get { return _Speciality; }
            set { _Speciality = value; }
        }
        /// <summary>
        /// 专业
        /// </summary>
        [PropertyBind("专业", 120, true, 6)]
        public string Major
        {
            get { return _Major; }
            set { _Major = value; }
        }
        /// <summary>
        /// 毕业院校
        /// </summary>
        [PropertyBind("毕业学校", 120, true, 7)]
        
        public string GraduateSchool
        {
            get { return _GraduateSchool; }
            set { _GraduateSchool = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        /// <summary>
        /// 是否显示
        /// </summary>
        
        public int IsVisual
        {
            get { return _IsVisual; }
            set { _IsVisual = value; }
        }
        /// <summary>
        /// 人员类型
        /// </summary>
        
        public int TypeID
        {
            get { return _TypeID; }
            set { _TypeID = value; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        public string DeptID
        {
            get { return _DeptID; }
            set { _DeptID = value; }
        }
        /// <summary>
        /// 部门名称
        /// </summary>
        [PropertyBind("部门", 120, true, 1)]
        public string DeptName
        {
            get { return _DeptName; }
            set { _DeptName = value; }
        }
        /// <summary>
        /// 部门WBS
        /// </summary>
        public string DeptWBS
        {
            get { return _DeptWBS; }
            set { _DeptWBS = value; }
        }
        /// <summary>
        /// 父部门WBS
        /// </summary>
        public string DeptPWBS
        {
            get { return _DeptPWBS; }
            set { _DeptPWBS = value; }
        }

        /// <summary>
        /// 性别(0女，1男)
        /// </summary>
        [PropertyBind("性别", 120, true,3)]
        public string DN_Sex
        {
            get
            {
                // Only the codes "0" and "1" map to text; the empty default or any other value
                // yields null, so the bound 性别 column shows nothing for an unknown code.
                if (_Sex == "0")
                    return "女";
                else if (_Sex == "1")
                    return "男";
                else
                    return null;
            }
        }
        /// <summary>
        /// Raw sex code read by DN_Sex; it has no binding attribute, so grids show the converted
        /// text instead of the code.
        /// </summary>
        public string Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
       /// <summary>
       /// 出生日期
       /// </summary>
        public DateTime Birthday
        {
            get { return _Birthday; }
            set { _Birthday = value; }
        }
        /// <summary>
        /// 民族
        /// </summary>
        
        public string Nationality
        {
            get { return _Nationality; }
            set { _Nationality = value; }
        }
        /// <summary>
        /// 婚姻状态
        /// </summary>
        
        public string Marriage
        {
            get { return _Marriage; }
            set { _Marriage = value; }
        }
        /// <summary>
        /// 学位
        /// </summary>
        [PropertyBind("学历", 120, true, 8)]
        public string Degree
        {
            get { return _Degree; }
            set { _Degree = value; }
        }
        /// <summary>
        /// 外语等级
        /// </summary>
        [PropertyBind("英语水平", 120, true, 9)]
       
        public string EnglishLevel
        {
            get { return _EnglishLevel; }
            set { _EnglishLevel = value; }
        }
        public string EmployeeID
        {
            get { return _EmployeeID; }
            set { _EmployeeID = value; }
        }
        /// <summary>
        /// 项目ID
        /// </summary>
        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        /// <summary>
        /// 有效状态
        /// </summary>
        
        public int IsDel
        {
            get { return _IsDel; }
            set { _IsDel = value; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int OrderID
        {
            get { return _OrderID; }
            set { _OrderID = value; }
        }
    }
    #endregion
   
    #region 项目实际进度查询
    /// <summary>
    /// 项目实际进度明细查询
    /// </summary>
    public class RealProgressQueryList : CustomQueryListBiz<RealProgressQueryList>
    {
        protected override void DataPortal_Fetch(RealProgressQueryList biz)
        {
            // The named connection is looked up in configuration on each fetch, so a missing
            // "Platform" entry fails here before any SQL runs.
            Database db = DatabaseFactory.CreateDatabase("Platform");
            StringBuilder sb = new StringBuilder();
            // Lists every monthly report of valid plans (IfPlanUseValid '1', plantype above 0)
            // whose business range is the @PrjId department or any department below it. The
            // subquery keeps departments whose dt_wbs starts with the chosen department's dt_wbs:
            // with a chosen WBS of "01.02", both "01.02" and "01.02.03" match but "01.03" does
            // not. Report dates earlier than '1900-01-02' come back as null, and the version
            // column is looked up from the plan row named by m.version. Newest plan codes come
            // first, then newest months.
            sb.Append("select p.plangid,p.prjname as '项目名称',p.pjname as '计划名称',p.planstyleid as '计划类型', m.plan_month as '填报月度',(select version from PKPT_PlanInfo where plangid=m.version) as '版本号', case when m.c_tbrq<'1900-01-02' then null else m.c_tbrq end  as '填报日期',m.c_tbr as '填报人' from PKPT_PlanInfo_month m,PKPT_PlanInfo p where p.IfPlanUseValid='1' and p.plantype>0 and m.plangid=p.plangid and p.C_BizRangeId in (select dt_deptID as ID from FECEPM.DBO.usys_dept a , (select dt_wbs from FECEPM.DBO.usys_dept where dt_deptID=@PrjId) b  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs)))order by p.pjcode desc,m.plan_month desc");
            DbCommand dcmd = db.GetSqlStringCommand(sb.ToString());
            // A null PrjId is sent as an empty string so that the parameter is always bound with a
            // value.
            db.AddInParameter(dcmd, "@PrjId", DbType.String, ((BaseOrgInfoBiz<RealProgressQueryList>)biz).PrjId ?? "");
            // The whole result lands in MasterDataset at once; no rows are turned into business
            // objects.
            base.MasterDataset = db.ExecuteDataSet(dcmd);
        }
       
    }

    /// <summary>
    /// 项目实际进度详细查询
    /// </summary>
    public class RealProgressDetailList : CustomQueryListBiz<RealProgressDetailList>
    {
        #region 成员变量
        private string _Month;
        private string _PlangId;
        public string Month
        {
            get { return _Month; }
            set { _Month = value; }
        }

        public string PlangId
        {
            get { return _PlangId; }
            set { _PlangId = value; }
        }
        #endregion

        protected override void DataPortal_Fetch(RealProgressDetailList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // Starts from every work item of the plan and left-joins two summaries, so items with
            // no report still appear. TempTable gives the report for exactly @Month (this month's
            // amount, actual start and end, remark); TempTable1 sums bywc over all months up to
            // and including @Month. For example, with reports of 10 and 15 in two earlier months
            // and 5 in @Month, 本月完成 is 5 and 累计完成 is 30. A work item with no report gets null
            // this-month columns and 0 from isnull. Rows are ordered by WBS.
            string cmdText = "SELECT  w.id as '编号',w.name as '工作名称', case when w.plansdate<'1900-01-02' then null else w.plansdate end as '计划开始日期',case when w.planedate<'1900-01-02' then null else w.planedate end as '计划结束日期', w.plantime as '计划工期', TempTable.Facts as '实际开始日期',TempTable.facte as '实际完成日期', TempTable.bywc as '本月完成', isnull(TempTable1.ljwc,0) as '累计完成', TempTable.remark as '说明' FROM PKPT_WorkInfo As W LEFT JOIN ( SELECT  s.bywc,case when s.facts<'1900-01-02' then null else s.facts END as facts, case when s.facte<'1900-01-02' then null else s.facte END as facte,s.remark as remark,s.PlanGID,s.ID FROM  PKPT_PlanInfo_Month AS m INNER JOIN PKPT_PlanInfo_Month_sub AS s ON m.autoid = s.mainid WHERE  (m.plan_month = @Month) AND(s.PlanGID=@PlanGID) And(m.PlanGID=@PlanGID) )as TempTable  on (TempTable.PlanGID = w.PlanGID) AND (TempTable.ID = w.ID) LEFT JOIN ( SELECT s.PlanGID,s.ID,ISNULL(SUM(s.bywc), 0)as ljwc FROM  PKPT_PlanInfo_Month AS m INNER JOIN PKPT_PlanInfo_Month_sub AS s ON m.autoid = s.mainid WHERE  (m.plan_month <= @Month) AND(s.PlanGID=@PlanGID) And (m.PlanGID=@PlanGID) Group by s.PlanGID,s.ID )as TempTable1  on (TempTable1.PlanGID = w.PlanGID) AND (TempTable1.ID = w.ID) WHERE (w.PlanGID = @PlanGID) ORDER BY WBS";
            DbCommand dcmd = db.GetSqlStringCommand(cmdText);
            // Null criteria become empty strings so that both parameters are always bound.
            db.AddInParameter(dcmd, "@Month", DbType.String, biz.Month ?? "");
            db.AddInParameter(dcmd, "@PlanGID", DbType.String, biz.PlangId ?? "");
            base.MasterDataset = db.ExecuteDataSet(dcmd);
        }
    }
    #endregion
   


    #region 项目进度预警查询
    [Serializable]
    public class RealProgressWarningQueryList : SavableListReportQueryBiz<RealProgressWarningQueryList, RealProgressWarningItemBiz>
    {
        #region 加载函数

        /// <summary>
        /// Unlike the DataSet queries above, this fetch builds one RealProgressWarningItemBiz per
        /// row and adds it to ResultList.
        /// </summary>
        protected override void DataPortal_Fetch(RealProgressWarningQueryList biz)
        {
            Database db = DatabaseFactory.CreateDatabase("Platform");
            // Applies the same valid-plan and department-subtree filter as RealProgressQueryList,
            // then groups by plan and month. The MAX aggregates collapse rows that share a plan
            // and month into one, so each plan yields one row per reported month, ordered newest
            // month first.
            string cmdText = " select PrjName,PlanId,PlanName,PlanType ,max(PlanMonth)as PlanMonth,max(Version) as Version,max(BizDate)as BizDate,Max(Person)as Person from (select p.plangid as PlanId,p.prjname as PrjName,p.pjname as PlanName,p.planstyleid as PlanType, m.plan_month as PlanMonth,(select version from PKPT_PlanInfo where plangid=m.version) as Version,  case when m.c_tbrq<'1900-01-02' then null else m.c_tbrq end  as BizDate,m.c_tbr as Person from PKPT_PlanInfo_month m,PKPT_PlanInfo p where p.IfPlanUseValid='1' and p.plantype>0 and m.plangid=p.plangid and  p.C_BizRangeId in (select dt_deptID as ID from FECEPM.DBO.usys_dept a , (select dt_wbs from FECEPM.DBO.usys_dept where dt_deptID=@PrjId) b  where b.Dt_wbs=Left( a.Dt_wbs ,len(b.dt_wbs))) ) as d group by d.PrjName,d.PlanId,d.PlanName,d.PlanType,d.PlanMonth  order by d.PlanMonth desc";
            DbCommand dcmd = db.GetSqlStringCommand(cmdText);

            // The value is passed as it is, with no empty-string fallback as in the queries above.
            db.AddInParameter(dcmd,"@PrjId",DbType.String,biz.prjId);
            // SafeDataReader turns database nulls into defaults: empty strings for GetString and
            // an empty SmartDate for GetSmartDate, so the item setters never receive null.
            using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dcmd)))
            {
                while(dr.Read())
                {
                    RealProgressWarningItemBiz item = new RealProgressWarningItemBiz();     
                    // The PlanID setter calls PropertyHasChanged, so a loaded item is dirty
                    // whenever a value differs from the field's empty default.
                    item.PlanID = dr.GetString("PlanId");
                    item.PrjName = dr.GetString("PrjName");
                    item.PlanName = dr.GetString("PlanName");
                    item.PlanType = dr.GetString("PlanType"); 
                    item.PlanMonth = dr.GetString("PlanMonth");
                    item.Version=dr.GetString("Version");
                    // A report date nulled by the '1900-01-02' rule arrives here as an empty
                    // SmartDate.
                    item.BizDate=dr.GetSmartDate("BizDate");
                    item.Person=dr.GetString("Person");

                    // Items are appended in reader order, which keeps the newest-month-first
                    // ordering of the SQL.
                    ResultList.Add(item);                   
                }
                dr.Close();
            }
        }
        #endregion
    }    
    
    /// <summary>
    /// 项目进度预警详细查询
    /// </summary>
     [Serializable]
     public class RealProgressWarningDetailList : SavableListReportQueryBiz<RealProgressWarningDetailList, RealProgressWarningDetailItemBiz>
     {
         #region  成员属性

         private string _PlangId;

         public string PlangId
         {
             get { return _PlangId; }
             set { _PlangId = value; }
         }
         #endregion 

         #region 加载函数

         protected override void DataPortal_Fetch(RealProgressWarningDetailList biz)
         {
             Database db = DatabaseFactory.CreateDatabase("Platform");
             // Joins each work item to every monthly report row for it, then groups by Code and
             // WorkName so each item gives one row. Earliest planned and actual starts, latest
             // planned and actual ends, and the largest planned duration are kept. AddFinish is
             // the sum of bywc across all months for that item, with 0 when no report has an
             // amount; a work item with no monthly report row at all drops out because of the
             // inner join. Memo is produced in the inner query but not carried into the outer
             // select.
             string cmdText = " select d.Code, d.WorkName,max(d.PlanTime)as PlanTime,min(d.PlanBeginDate) as PlanBeginDate,max(d.PlanEndDate) as PlanEndDate,min(d.FactBeginDate)as FactBeginDate,max(d.FactEndDate)as FactEndDate,max(d.AddFinish)as AddFinish from ( select w.id as Code,w.name as WorkName, case when w.plansdate<'1900-01-02' then null else w.plansdate end as PlanBeginDate,case when w.planedate<'1900-01-02' then null else w.planedate end as PlanEndDate, w.plantime as PlanTime,case when s.facts<'1900-01-02' then null else s.facts end as FactBeginDate, case when s.facte<'1900-01-02' then null else s.facte end as FactEndDate,   (SELECT isnull(Sum(s.bywc),0) from PKPT_PlanInfo_Month m, PKPT_PlanInfo_Month_Sub s  WHERE m.autoid=s.mainid and s.plangid=w.plangid and s.id=w.id ) as AddFinish, s.remark as Memo from  pkpt_workinfo w,pkpt_planinfo_month_sub s,pkpt_planinfo_month m  where w.plangid=s.plangid and m.plangid=w.plangid and m.autoid=s.mainid and  w.PlanGID=@PlanGID and w.id=s.id ) d group by d.Code, d.WorkName ";
             DbCommand dcmd = db.GetSqlStringCommand(cmdText);

             db.AddInParameter(dcmd, "@PlanGID", DbType.String, biz.PlangId);
             using (SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dcmd)))
             {
                 while (dr.Read())
                 {
                     RealProgressWarningDetailItemBiz item = new RealProgressWarningDetailItemBiz();
                     // Code is read as a 32-bit integer, so the work id column must hold a value
                     // that converts to int.
                     item.Code = dr.GetInt32("Code");
                     item.WorkName = dr.GetString("WorkName");
                     item.PlanBeginDate = dr.GetSmartDate("PlanBeginDate");
                     item.PlanEndDate = dr.GetSmartDate("PlanEndDate");
                     // PlanTime and AddFinish are read as decimals; SafeDataReader turns a null
                     // into 0.
                     item.PlanTime = dr.GetDecimal("PlanTime");
                     item.FactBeginDate = dr.GetSmartDate("FactBeginDate");
                     item.FactEndDate = dr.GetSmartDate("FactEndDate");
                     item.AddFinish = dr.GetDecimal("AddFinish");

                     ResultList.Add(item);
                 }
                 dr.Close();
             }
         }
         #endregion 
       
    }
     #endregion
}

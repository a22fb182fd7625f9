/*
 * Lists the same subcontractor issue lines as MatMonthFenBaoQueryListBiz but can narrow them to
 * one material code, ActivityID and speciality. The three string properties are declared on this
 * class itself, so MatSqlListQueryBiz finds them by reflection. It binds them as @MatCode,
 * @ActivityID and @Speciality.
 */
using System;

namespace Jalvovia.MatManageBiz.Query
{
    /// <summary>
    /// 分包领料明细(按材料、部位、专业)
    /// </summary>
    [Serializable]
    public class MatMonthFenBaoQueryListBiz1 : Jalvovia.MatManageBiz.Query.MatSqlListQueryBiz<MatMonthFenBaoQueryListBiz1, FenbaoOutStorageMatQueryItem>
    {
        /// <summary>
        /// Each criterion defaults to an empty string, which the SQL treats as no restriction. A
        /// null set by a caller is also sent as an empty string.
        /// </summary>
        private string _MatCode = "";

        /// <summary>
        /// 材料编码
        /// </summary>
        public string MatCode
        {
            get { return _MatCode; }
            set { _MatCode = value; }
        }

        private string _ActivityID = "";

        /// <summary>
        /// 部位
        /// </summary>
        public string ActivityID
        {
            get { return _ActivityID; }
            set { _ActivityID = value; }
        }

        private string _Speciality = "";

        /// <summary>
        /// 专业
        /// </summary>
        public string Speciality
        {
            get { return _Speciality; }
            set { _Speciality = value; }
        }

        protected override string QuerySql
        {
            // With MatCode 'A01' and the other two criteria empty, only lines whose material code
            // is A01 remain. Those lines are still limited by project, period and search text.
            get { return "select s.OS_ID as Id, h.OS_Code as Code, h.OS_Date as BizDate, h.OS_StorageName as StorageName, h.OS_UnitName as UnitName, h.OS_ContractCode as ContractCode, s.OS_MatCode as MatCode, s.OS_MatName as MatName, s.OS_MatType as MatType, s.OS_MatUnit as MatUnits, s.OS_MatQuality as MatQuality, s.OS_Amount as Amount, s.OS_Price as Price, s.OS_TotalPrice as TotalPrice, h.OS_ActivityName as ActivityName from Mat_Out_GongBan h inner join Mat_Out_GongBan_Sub s on s.OS_LinkID=h.OS_ID where h.OS_PrjID=@PrjId and h.OS_Date between @BeginDate and @EndDate and (s.OS_MatCode like @Filter or s.OS_MatName like @Filter) and (@MatCode='' or s.OS_MatCode=@MatCode) and (@ActivityID='' or h.OS_ActivityId=@ActivityID) and (@Speciality='' or h.OS_Speciality=@Speciality) order by h.OS_Date, h.OS_Code"; }
        }
    }
}

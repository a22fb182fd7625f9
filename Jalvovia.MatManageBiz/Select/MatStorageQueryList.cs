/*
 * Lists storages, either those of one project or those of every other project.
 */
using System;

namespace Jalvovia.MatManageBiz
{
    /// <summary>
    /// 仓库列表(Mat_Storage)
    /// </summary>
    [Serializable]
    public class MatStorageQueryList : Jalvovia.MatManageBiz.MatSelectQueryList<MatStorageQueryList, MatStorgeItem>
    {
        /// <summary>
        /// The trailing space lets the appended where clause follow the text directly. The left
        /// join keeps a storage whose project row is missing, and its PrjName then arrives as NULL
        /// and stays empty.
        /// </summary>
        private const string Sql = "select s.MS_ID as Id, s.MS_Code as Code, s.MS_Name as Name, s.MS_PrjID as PrjId, p.PrjName as PrjName, s.MS_Memo as Memo from Mat_Storage s left join PSYS_PrjInfo p on p.PrjID=s.MS_PrjID ";

        /// <summary>
        /// 项目的仓库
        /// </summary>
        public static MatStorageQueryList GetByPrjId(string PrjId)
        {
            return Fetch(Sql + "where s.MS_PrjID=@P0 order by s.MS_Code", PrjId);
        }

        /// <summary>
        /// 可调入的仓库：其他项目的仓库
        /// </summary>
        public static MatStorageQueryList GetOtherByPrjId(string PrjId)
        {
            // The <> test also drops storages whose MS_PrjID is NULL. Rows are ordered by project,
            // then by code.
            return Fetch(Sql + "where s.MS_PrjID<>@P0 order by s.MS_PrjID, s.MS_Code", PrjId);
        }
    }
}

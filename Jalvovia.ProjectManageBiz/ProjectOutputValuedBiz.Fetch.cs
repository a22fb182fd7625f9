/*
 * Loads one project's monthly output-value report by reading the previous month's row from
 * TJ_GCCZ_Sub and carrying it forward into the requested month. DataPortal_Fetch takes the
 * project, year, month and user fields from the criteria object. It steps the period back one
 * month, wrapping January to December of the previous year, reads the first matching row, and then
 * steps that row's period forward again. When the requested month is January, most monthly series
 * are reset to zero or empty, and the first slot of several series opens with the previous row's
 * closing slot. In any other month every column is copied unchanged. When no earlier row exists,
 * only the header fields are filled from the criteria.
 */
using System;
using System.Linq;
using System.Text;
using Csla;
using System.Data;
using System.Data.Common;
using Csla.Validation;
using Jalvovia.Core;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 产值计划审批完成
    /// </summary>
    public partial class ProjectOutputValuedBiz : Jalvovia.Core.BaseInstanceBiz<ProjectOutputValuedBiz>, Jalvovia.Core.Interface.IMonth
    {
        /// <summary>
        /// Fills this instance on the data portal. Criteria must be a ProjectOutputValuedBiz whose
        /// PrjId, BizYear, BizMonth, FunId, FunName and UserName describe the month being opened.
        /// Its MID, PrjName, LinkId, ReportDate and Memo are used only when no earlier row exists.
        /// Id gets a fresh GUID on both paths, so the loaded object never carries a stored row's
        /// identity.
        /// </summary>
        protected override void DataPortal_Fetch(object criteria)
        {
            // The as cast gives null for any other criteria type, and the first property read
            // below would then throw, so callers must pass this type.
            ProjectOutputValuedBiz cName = criteria as ProjectOutputValuedBiz;

            // The named connection "Jalvovia" is resolved from Enterprise Library configuration
            // before any query is built.
            Microsoft.Practices.EnterpriseLibrary.Data.Database dbcemis = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
            // Project and period go in as parameters. There is no ORDER BY, so if several rows
            // share the same project, year and month, which one is read first is left to the
            // database.
            string commandProc = "Select * from TJ_GCCZ_Sub where PRJID= @PrjId and BizYear= @BizYear and BizMonth= @BizMonth";
            // GetSqlStringCommand builds a plain text command; all three parameters are added
            // below before ExecuteReader runs it.
            DbCommand dbcommand = dbcemis.GetSqlStringCommand(commandProc);
            // PrjId is bound the same way in both branches; only the year and month differ.
            dbcemis.AddInParameter(dbcommand, "@PrjId", DbType.String, cName.PrjId);
            // Targets the month before the requested one. For example, BizMonth 5 of year Y
            // queries year Y, month 4, while BizMonth 1 of year Y queries year Y-1, month 12,
            // because there is no month 0.
            if (cName.BizMonth == 1)
            {
                // The year minus one crosses the calendar boundary; year and month are both bound
                // as Int16.
                dbcemis.AddInParameter(dbcommand, "@BizYear", DbType.Int16, cName.BizYear - 1);
                dbcemis.AddInParameter(dbcommand, "@BizMonth", DbType.Int16, 12);
            }
            else
            {
                // For months 2 to 12 only the month drops by one and the year stays as requested.
                dbcemis.AddInParameter(dbcommand, "@BizYear", DbType.Int16, cName.BizYear);
                dbcemis.AddInParameter(dbcommand, "@BizMonth", DbType.Int16, cName.BizMonth - 1);
            }

            // SafeDataReader hands back empty strings, zero and DateTime.MinValue for database
            // nulls, so the Get calls below do not fail on null values; a column name absent from
            // the result still fails.
            Csla.Data.SafeDataReader reader = new Csla.Data.SafeDataReader(dbcemis.ExecuteReader(dbcommand));

            //查询本年初数据
            if (reader.Read())
            {
                //考核信息
                Id = Guid.NewGuid().ToString ();
                // MID takes the previous row's LinkId, the same value LinkId receives, rather than
                // a stored MID column.
                MID = reader.GetString("LinkId");//修改为流程id
                PrjId = reader.GetString("PRJID");
                PrjName = reader.GetString("PrjName");
                LinkId = reader.GetString("LinkId");

                // ReportDate and Memo are carried over from the previous row, not from the
                // criteria.
                ReportDate = reader.GetDateTime("ReportDate");
                Memo = reader.GetString("Memo");
                // FunId, FunName and UserName come from the criteria, so the caller's values
                // replace whatever the previous row held.
                FunId = cName.FunId;
                FunName = cName.FunName;

                UserName = cName.UserName;
                //附表1 施工计划进度月报表
                //查询本年初数据
                if (reader.GetInt32("BizMonth") == 12)
                {
                    // Advances the row's period one month, undoing the step back above. A row for
                    // year Y-1, month 12 becomes year Y, month 1, and a row for month 4 becomes
                    // month 5 of the same year. Because the row matched the query, this equals the
                    // requested period.
                    BizYear = reader.GetInt32("BizYear") + 1;
                    BizMonth = 1;

                }
                else
                {
                    // For months 1 to 11 only the month moves forward; the year is kept.
                    BizYear = reader.GetInt32("BizYear");
                    BizMonth = reader.GetInt32("BizMonth") + 1;
                }
                // Columns C1 to C23 are copied unchanged in every month, including January.
                C1 = reader.GetString("C1");
                C2 = reader.GetString("C2");
                C3 = reader.GetString("C3");
                C4 = reader.GetString("C4");
                C5 = reader.GetString("C5");
                C6 = reader.GetString("C6");
                C7 = reader.GetString("C7");
                C8 = reader.GetString("C8");
                C9 = reader.GetString("C9");
                // C10 is read as an integer and C14 and C16 as decimals. C19 to C23 are dates,
                // where a null comes back as DateTime.MinValue.
                C10 = reader.GetInt32("C10");
                C11 = reader.GetString("C11");
                C12 = reader.GetString("C12");
                C13 = reader.GetString("C13");
                C14 = reader.GetDecimal("C14");
                C15 = reader.GetString("C15");
                C16 = reader.GetDecimal("C16");
                C17 = reader.GetString("C17");
                C18 = reader.GetString("C18");
                C19 = reader.GetDateTime("C19");
                C20 = reader.GetDateTime("C20");
                C21 = reader.GetDateTime("C21");
                C22 = reader.GetDateTime("C22");
                C23 = reader.GetDateTime("C23");

                // The test uses the requested month from the criteria, not the row's month.
                // Starting a new year resets the monthly series: text slots C24 to C35 become
                // empty, most numeric slots become zero, and the first slot of several series
                // opens with the previous row's closing slot.
                if (cName.BizMonth == 1)//当期月份为1时为本年初报数
                {
                    C24ZTM1 = "";
                    C25ZTM2 = "";
                    C26ZTM3 = "";
                    C27ZTM4 = "";
                    C28ZTM5 = "";
                    C29ZTM6 = "";
                    C30ZTM7 = "";
                    C31ZTM8 = "";
                    C32ZTM9 = "";
                    C33ZTM10 = "";
                    C34ZTM11 = "";
                    C35ZTM12 = "";
                    // C41MJQK6 opens with the previous row's C55MJQK20, and C42 to C54 restart at
                    // zero.
                    C41MJQK6 = reader.GetDecimal("C55MJQK20");
                    C42MJQK7 = 0;
                    C43MJQK8 = 0;
                    C44MJQK9 = 0;
                    C45MJQK10 = 0;
                    C46MJQK11 = 0;
                    C47MJQK12 = 0;
                    C48MJQK13 = 0;
                    C49MJQK14 = 0;
                    C50MJQK15 = 0;
                    C51MJQK16 = 0;
                    C52MJQK17 = 0;
                    C53MJQK18 = 0;
                    C54MJQK19 = 0;
                    // C56JGCZM1 is a string and is copied unchanged even at year start.
                    C56JGCZM1 = reader.GetString("C56JGCZM1");
                    // Folds the previous row's last JGCZ slot into the second one. For example,
                    // C57JGCZM2 of 300 and C70JGCZM15 of 50 give 350, and then C58 to C70 are
                    // zeroed. A null in either column reads as zero, so the sum is still defined.
                    C57JGCZM2 = reader.GetDecimal("C57JGCZM2") + reader.GetDecimal("C70JGCZM15");
                    C58JGCZM3 = 0;
                    C59JGCZM4 = 0;
                    C60JGCZM5 = 0;
                    C61JGCZM6 = 0;
                    C62JGCZM7 = 0;
                    C63JGCZM8 = 0;
                    C64JGCZM9 = 0;
                    C65JGCZM10 = 0;
                    C66JGCZM11 = 0;
                    C67JGCZM12 = 0;
                    C68JGCZM13 = 0;
                    C69JGCZM14 = 0;
                    C70JGCZM15 = 0;
                    // The SGCZ series follows the carry-forward pattern: slot 1 takes the previous
                    // row's slot 15, and slots 2 to 15 start at zero.
                    C71SGCZM1 = reader.GetDecimal("C85SGCZM15");
                    C72SGCZM2 = 0;
                    C73SGCZM3 = 0;
                    C74SGCZM4 = 0;
                    C75SGCZM5 = 0;
                    C76SGCZM6 = 0;
                    C77SGCZM7 = 0;
                    C78SGCZM8 = 0;
                    C79SGCZM9 = 0;
                    C80SGCZM10 = 0;
                    C81SGCZM11 = 0;
                    C82SGCZM12 = 0;
                    C83SGCZM13 = 0;
                    C84SGCZM14 = 0;
                    C85SGCZM15 = 0;
                    // The AZGC, ZSZX, ZSGC, JCGC, SWGC and JCSS series below repeat this rule.
                    // Each first slot takes the previous row's fifteenth slot of the same series,
                    // and the other fourteen start at zero.
                    C86AZGC1 = reader.GetDecimal("C100AZGC15");
                    C87AZGC2 = 0;
                    C88AZGC3 = 0;
                    C89AZGC4 = 0;
                    C90AZGC5 = 0;
                    C91AZGC6 = 0;
                    C92AZGC7 = 0;
                    C93AZGC8 = 0;
                    C94AZGC9 = 0;
                    C95AZGC10 = 0;
                    C96AZGC11 = 0;
                    C97AZGC12 = 0;
                    C98AZGC13 = 0;
                    C99AZGC14 = 0;
                    C100AZGC15 = 0;
                    C101ZSZX1 = reader.GetDecimal("C115ZSZX15");
                    C102ZSZX2 = 0;
                    C103ZSZX3 = 0;
                    C104ZSZX4 = 0;
                    C105ZSZX5 = 0;
                    C106ZSZX6 = 0;
                    C107ZSZX7 = 0;
                    C108ZSZX8 = 0;
                    C109ZSZX9 = 0;
                    C110ZSZX10 = 0;
                    C111ZSZX11 = 0;
                    C112ZSZX12 = 0;
                    C113ZSZX13 = 0;
                    C114ZSZX14 = 0;
                    C115ZSZX15 = 0;
                    C116ZSGC1 = reader.GetDecimal("C130ZSGC15");
                    C117ZSGC2 = 0;
                    C118ZSGC3 = 0;
                    C119ZSGC4 = 0;
                    C120ZSGC5 = 0;
                    C121ZSGC6 = 0;
                    C122ZSGC7 = 0;
                    C123ZSGC8 = 0;
                    C124ZSGC9 = 0;
                    C125ZSGC10 = 0;
                    C126ZSGC11 = 0;
                    C127ZSGC12 = 0;
                    C128ZSGC13 = 0;
                    C129ZSGC14 = 0;
                    C130ZSGC15 = 0;
                    C131JCGC1 = reader.GetDecimal("C145JCGC15");
                    C132JCGC2 = 0;
                    C133JCGC3 = 0;
                    C134JCGC4 = 0;
                    C135JCGC5 = 0;
                    C136JCGC6 = 0;
                    C137JCGC7 = 0;
                    C138JCGC8 = 0;
                    C139JCGC9 = 0;
                    C140JCGC10 = 0;
                    C141JCGC11 = 0;
                    C142JCGC12 = 0;
                    C143JCGC13 = 0;
                    C144JCGC14 = 0;
                    C145JCGC15 = 0;
                    C146SWGC1 = reader.GetDecimal("C160SWGC15");
                    C147SWGC2 = 0;
                    C148SWGC3 = 0;
                    C149SWGC4 = 0;
                    C150SWGC5 = 0;
                    C151SWGC6 = 0;
                    C152SWGC7 = 0;
                    C153SWGC8 = 0;
                    C154SWGC9 = 0;
                    C155SWGC10 = 0;
                    C156SWGC11 = 0;
                    C157SWGC12 = 0;
                    C158SWGC13 = 0;
                    C159SWGC14 = 0;
                    C160SWGC15 = 0;
                    C161JCSS1 = reader.GetDecimal("C175JCSS15");
                    C162JCSS2 = 0;
                    C163JCSS3 = 0;
                    C164JCSS4 = 0;
                    C165JCSS5 = 0;
                    C166JCSS6 = 0;
                    C167JCSS7 = 0;
                    C168JCSS8 = 0;
                    C169JCSS9 = 0;
                    C170JCSS10 = 0;
                    C171JCSS11 = 0;
                    C172JCSS12 = 0;
                    C173JCSS13 = 0;
                    C174JCSS14 = 0;
                    C175JCSS15 = 0;
                    // The CBSR series has seven slots, so its first slot takes the previous row's
                    // slot 7.
                    C176CBSR1 = reader.GetDecimal("C182CBSR7");
                    C177CBSR2 = 0;
                    C178CBSR3 = 0;
                    C179CBSR4 = 0;
                    C180CBSR5 = 0;
                    C181CBSR6 = 0;
                    C182CBSR7 = 0;
                    // The GYJH and LDSL series have no carry-forward; all twelve slots of each
                    // start the year at zero.
                    C210GYJH1 = 0;
                    C211GYJH2 = 0;
                    C212GYJH3 = 0;
                    C213GYJH4 = 0;
                    C214GYJH5 = 0;
                    C215GYJH6 = 0;
                    C216GYJH7 = 0;
                    C217GYJH8 = 0;
                    C218GYJH9 = 0;
                    C219GYJH10 = 0;
                    C220GYJH11 = 0;
                    C221GYJH12 = 0;
                    C222LDSL1 = 0;
                    C223LDSL2 = 0;
                    C224LDSL3 = 0;
                    C225LDSL4 = 0;
                    C226LDSL5 = 0;
                    C227LDSL6 = 0;
                    C228LDSL7 = 0;
                    C229LDSL8 = 0;
                    C230LDSL9 = 0;
                    C231LDSL10 = 0;
                    C232LDSL11 = 0;
                    C233LDSL12 = 0;
                }
                else
                {
                    // In any month other than January, every series column is copied from the
                    // previous row as it stands, so the requested month starts from the figures
                    // already recorded for last month.
                    C24ZTM1 = reader.GetString("C24ZTM1");
                    C25ZTM2 = reader.GetString("C25ZTM2");
                    C26ZTM3 = reader.GetString("C26ZTM3");
                    C27ZTM4 = reader.GetString("C27ZTM4");
                    C28ZTM5 = reader.GetString("C28ZTM5");
                    C29ZTM6 = reader.GetString("C29ZTM6");
                    C30ZTM7 = reader.GetString("C30ZTM7");
                    C31ZTM8 = reader.GetString("C31ZTM8");
                    C32ZTM9 = reader.GetString("C32ZTM9");
                    C33ZTM10 = reader.GetString("C33ZTM10");
                    C34ZTM11 = reader.GetString("C34ZTM11");
                    C35ZTM12 = reader.GetString("C35ZTM12");
                    // Copying starts at C41MJQK6. C36 to C40 are read in neither branch and are
                    // zeroed further down.
                    C41MJQK6 = reader.GetDecimal("C41MJQK6");
                    C42MJQK7 = reader.GetDecimal("C42MJQK7");
                    C43MJQK8 = reader.GetDecimal("C43MJQK8");
                    C44MJQK9 = reader.GetDecimal("C44MJQK9");
                    C45MJQK10 = reader.GetDecimal("C45MJQK10");
                    C46MJQK11 = reader.GetDecimal("C46MJQK11");
                    C47MJQK12 = reader.GetDecimal("C47MJQK12");
                    C48MJQK13 = reader.GetDecimal("C48MJQK13");
                    C49MJQK14 = reader.GetDecimal("C49MJQK14");
                    C50MJQK15 = reader.GetDecimal("C50MJQK15");
                    C51MJQK16 = reader.GetDecimal("C51MJQK16");
                    C52MJQK17 = reader.GetDecimal("C52MJQK17");
                    C53MJQK18 = reader.GetDecimal("C53MJQK18");
                    C54MJQK19 = reader.GetDecimal("C54MJQK19");
                    // C56JGCZM1 is read as a string here and in the January branch, unlike the
                    // rest of the JGCZ series, which are decimals.
                    C56JGCZM1 = reader.GetString("C56JGCZM1");
                    C57JGCZM2 = reader.GetDecimal("C57JGCZM2");
                    C58JGCZM3 = reader.GetDecimal("C58JGCZM3");
                    C59JGCZM4 = reader.GetDecimal("C59JGCZM4");
                    C60JGCZM5 = reader.GetDecimal("C60JGCZM5");
                    C61JGCZM6 = reader.GetDecimal("C61JGCZM6");
                    C62JGCZM7 = reader.GetDecimal("C62JGCZM7");
                    C63JGCZM8 = reader.GetDecimal("C63JGCZM8");
                    C64JGCZM9 = reader.GetDecimal("C64JGCZM9");
                    C65JGCZM10 = reader.GetDecimal("C65JGCZM10");
                    C66JGCZM11 = reader.GetDecimal("C66JGCZM11");
                    C67JGCZM12 = reader.GetDecimal("C67JGCZM12");
                    C68JGCZM13 = reader.GetDecimal("C68JGCZM13");
                    C69JGCZM14 = reader.GetDecimal("C69JGCZM14");
                    C70JGCZM15 = reader.GetDecimal("C70JGCZM15");
                    C71SGCZM1 = reader.GetDecimal("C71SGCZM1");
                    C72SGCZM2 = reader.GetDecimal("C72SGCZM2");
                    C73SGCZM3 = reader.GetDecimal("C73SGCZM3");
                    C74SGCZM4 = reader.GetDecimal("C74SGCZM4");
                    C75SGCZM5 = reader.GetDecimal("C75SGCZM5");
                    C76SGCZM6 = reader.GetDecimal("C76SGCZM6");
                    C77SGCZM7 = reader.GetDecimal("C77SGCZM7");
                    C78SGCZM8 = reader.GetDecimal("C78SGCZM8");
                    C79SGCZM9 = reader.GetDecimal("C79SGCZM9");
                    C80SGCZM10 = reader.GetDecimal("C80SGCZM10");
                    C81SGCZM11 = reader.GetDecimal("C81SGCZM11");
                    C82SGCZM12 = reader.GetDecimal("C82SGCZM12");
                    C83SGCZM13 = reader.GetDecimal("C83SGCZM13");
                    C84SGCZM14 = reader.GetDecimal("C84SGCZM14");
                    C85SGCZM15 = reader.GetDecimal("C85SGCZM15");
                    C86AZGC1 = reader.GetDecimal("C86AZGC1");
                    C87AZGC2 = reader.GetDecimal("C87AZGC2");
                    C88AZGC3 = reader.GetDecimal("C88AZGC3");
                    C89AZGC4 = reader.GetDecimal("C89AZGC4");
                    C90AZGC5 = reader.GetDecimal("C90AZGC5");
                    C91AZGC6 = reader.GetDecimal("C91AZGC6");
                    C92AZGC7 = reader.GetDecimal("C92AZGC7");
                    C93AZGC8 = reader.GetDecimal("C93AZGC8");
                    C94AZGC9 = reader.GetDecimal("C94AZGC9");
                    C95AZGC10 = reader.GetDecimal("C95AZGC10");
                    C96AZGC11 = reader.GetDecimal("C96AZGC11");
                    C97AZGC12 = reader.GetDecimal("C97AZGC12");
                    C98AZGC13 = reader.GetDecimal("C98AZGC13");
                    C99AZGC14 = reader.GetDecimal("C99AZGC14");
                    C100AZGC15 = reader.GetDecimal("C100AZGC15");
                    C101ZSZX1 = reader.GetDecimal("C101ZSZX1");
                    C102ZSZX2 = reader.GetDecimal("C102ZSZX2");
                    C103ZSZX3 = reader.GetDecimal("C103ZSZX3");
                    C104ZSZX4 = reader.GetDecimal("C104ZSZX4");
                    C105ZSZX5 = reader.GetDecimal("C105ZSZX5");
                    C106ZSZX6 = reader.GetDecimal("C106ZSZX6");
                    C107ZSZX7 = reader.GetDecimal("C107ZSZX7");
                    C108ZSZX8 = reader.GetDecimal("C108ZSZX8");
                    C109ZSZX9 = reader.GetDecimal("C109ZSZX9");
                    C110ZSZX10 = reader.GetDecimal("C110ZSZX10");
                    C111ZSZX11 = reader.GetDecimal("C111ZSZX11");
                    C112ZSZX12 = reader.GetDecimal("C112ZSZX12");
                    C113ZSZX13 = reader.GetDecimal("C113ZSZX13");
                    C114ZSZX14 = reader.GetDecimal("C114ZSZX14");
                    C115ZSZX15 = reader.GetDecimal("C115ZSZX15");
                    C116ZSGC1 = reader.GetDecimal("C116ZSGC1");
                    C117ZSGC2 = reader.GetDecimal("C117ZSGC2");
                    C118ZSGC3 = reader.GetDecimal("C118ZSGC3");
                    C119ZSGC4 = reader.GetDecimal("C119ZSGC4");
                    C120ZSGC5 = reader.GetDecimal("C120ZSGC5");
                    C121ZSGC6 = reader.GetDecimal("C121ZSGC6");
                    C122ZSGC7 = reader.GetDecimal("C122ZSGC7");
                    C123ZSGC8 = reader.GetDecimal("C123ZSGC8");
                    C124ZSGC9 = reader.GetDecimal("C124ZSGC9");
                    C125ZSGC10 = reader.GetDecimal("C125ZSGC10");
                    C126ZSGC11 = reader.GetDecimal("C126ZSGC11");
                    C127ZSGC12 = reader.GetDecimal("C127ZSGC12");
                    C128ZSGC13 = reader.GetDecimal("C128ZSGC13");
                    C129ZSGC14 = reader.GetDecimal("C129ZSGC14");
                    C130ZSGC15 = reader.GetDecimal("C130ZSGC15");
                    C131JCGC1 = reader.GetDecimal("C131JCGC1");
                    C132JCGC2 = reader.GetDecimal("C132JCGC2");
                    C133JCGC3 = reader.GetDecimal("C133JCGC3");
                    C134JCGC4 = reader.GetDecimal("C134JCGC4");
                    C135JCGC5 = reader.GetDecimal("C135JCGC5");
                    C136JCGC6 = reader.GetDecimal("C136JCGC6");
                    C137JCGC7 = reader.GetDecimal("C137JCGC7");
                    C138JCGC8 = reader.GetDecimal("C138JCGC8");
                    C139JCGC9 = reader.GetDecimal("C139JCGC9");
                    C140JCGC10 = reader.GetDecimal("C140JCGC10");
                    C141JCGC11 = reader.GetDecimal("C141JCGC11");
                    C142JCGC12 = reader.GetDecimal("C142JCGC12");
                    C143JCGC13 = reader.GetDecimal("C143JCGC13");
                    C144JCGC14 = reader.GetDecimal("C144JCGC14");
                    C145JCGC15 = reader.GetDecimal("C145JCGC15");
                    C146SWGC1 = reader.GetDecimal("C146SWGC1");
                    C147SWGC2 = reader.GetDecimal("C147SWGC2");
                    C148SWGC3 = reader.GetDecimal("C148SWGC3");
                    C149SWGC4 = reader.GetDecimal("C149SWGC4");
                    C150SWGC5 = reader.GetDecimal("C150SWGC5");
                    C151SWGC6 = reader.GetDecimal("C151SWGC6");
                    C152SWGC7 = reader.GetDecimal("C152SWGC7");
                    C153SWGC8 = reader.GetDecimal("C153SWGC8");
                    C154SWGC9 = reader.GetDecimal("C154SWGC9");
                    C155SWGC10 = reader.GetDecimal("C155SWGC10");
                    C156SWGC11 = reader.GetDecimal("C156SWGC11");
                    C157SWGC12 = reader.GetDecimal("C157SWGC12");
                    C158SWGC13 = reader.GetDecimal("C158SWGC13");
                    C159SWGC14 = reader.GetDecimal("C159SWGC14");
                    C160SWGC15 = reader.GetDecimal("C160SWGC15");
                    C161JCSS1 = reader.GetDecimal("C161JCSS1");
                    C162JCSS2 = reader.GetDecimal("C162JCSS2");
                    C163JCSS3 = reader.GetDecimal("C163JCSS3");
                    C164JCSS4 = reader.GetDecimal("C164JCSS4");
                    C165JCSS5 = reader.GetDecimal("C165JCSS5");
                    C166JCSS6 = reader.GetDecimal("C166JCSS6");
                    C167JCSS7 = reader.GetDecimal("C167JCSS7");
                    C168JCSS8 = reader.GetDecimal("C168JCSS8");
                    C169JCSS9 = reader.GetDecimal("C169JCSS9");
                    C170JCSS10 = reader.GetDecimal("C170JCSS10");
                    C171JCSS11 = reader.GetDecimal("C171JCSS11");
                    C172JCSS12 = reader.GetDecimal("C172JCSS12");
                    C173JCSS13 = reader.GetDecimal("C173JCSS13");
                    C174JCSS14 = reader.GetDecimal("C174JCSS14");
                    C175JCSS15 = reader.GetDecimal("C175JCSS15");
                    C176CBSR1 = reader.GetDecimal("C176CBSR1");
                    C177CBSR2 = reader.GetDecimal("C177CBSR2");
                    C178CBSR3 = reader.GetDecimal("C178CBSR3");
                    C179CBSR4 = reader.GetDecimal("C179CBSR4");
                    C180CBSR5 = reader.GetDecimal("C180CBSR5");
                    C181CBSR6 = reader.GetDecimal("C181CBSR6");
                    C182CBSR7 = reader.GetDecimal("C182CBSR7");
                    C210GYJH1 = reader.GetDecimal("C210GYJH1");
                    C211GYJH2 = reader.GetDecimal("C211GYJH2");
                    C212GYJH3 = reader.GetDecimal("C212GYJH3");
                    C213GYJH4 = reader.GetDecimal("C213GYJH4");
                    C214GYJH5 = reader.GetDecimal("C214GYJH5");
                    C215GYJH6 = reader.GetDecimal("C215GYJH6");
                    C216GYJH7 = reader.GetDecimal("C216GYJH7");
                    C217GYJH8 = reader.GetDecimal("C217GYJH8");
                    C218GYJH9 = reader.GetDecimal("C218GYJH9");
                    C219GYJH10 = reader.GetDecimal("C219GYJH10");
                    C220GYJH11 = reader.GetDecimal("C220GYJH11");
                    C221GYJH12 = reader.GetDecimal("C221GYJH12");
                    // The LDSL slots are read as Int32, unlike the decimal series above them.
                    C222LDSL1 = reader.GetInt32("C222LDSL1");
                    C223LDSL2 = reader.GetInt32("C223LDSL2");
                    C224LDSL3 = reader.GetInt32("C224LDSL3");
                    C225LDSL4 = reader.GetInt32("C225LDSL4");
                    C226LDSL5 = reader.GetInt32("C226LDSL5");
                    C227LDSL6 = reader.GetInt32("C227LDSL6");
                    C228LDSL7 = reader.GetInt32("C228LDSL7");
                    C229LDSL8 = reader.GetInt32("C229LDSL8");
                    C230LDSL9 = reader.GetInt32("C230LDSL9");
                    C231LDSL10 = reader.GetInt32("C231LDSL10");
                    C232LDSL11 = reader.GetInt32("C232LDSL11");
                    C233LDSL12 = reader.GetInt32("C233LDSL12");
                }

                //附表2 施工计划月报表
                C36MJQK1 = 0;
                // Together with C36MJQK1 just above, slots C36 to C40 are set to zero in every
                // month, whichever branch ran.
                C37MJQK2 = 0;
                C38MJQK3 = 0;
                C39MJQK4 = 0;
                C40MJQK5 = 0;
                // C55MJQK20 keeps the previous row's value in every month; in January the same
                // value also opens C41MJQK6.
                C55MJQK20 = reader.GetDecimal("C55MJQK20");


                //附表3 其他情况
                C183XX1 = reader.GetString("C183XX1");
                // Columns C183 to C209 are copied from the previous row in every month, with no
                // reset at year start.
                C184XX2 = reader.GetString("C184XX2");
                // The types are mixed: C185 and C193 to C207 are read as integers, and the rest as
                // strings.
                C185XMRY1 = reader.GetInt32("C185XMRY1");
                C186XMRY2 = reader.GetString("C186XMRY2");
                C187XMRY3 = reader.GetString("C187XMRY3");
                C188XMRY4 = reader.GetString("C188XMRY4");
                C189XMRY5 = reader.GetString("C189XMRY5");
                C190XMRY6 = reader.GetString("C190XMRY6");
                C191XMRY7 = reader.GetString("C191XMRY7");
                C192XMRY8 = reader.GetString("C192XMRY8");
                C193XMRY9 = reader.GetInt32("C193XMRY9");
                C194XMRY10 = reader.GetInt32("C194XMRY10");
                C195XMRY11 = reader.GetInt32("C195XMRY11");
                C196XMRY12 = reader.GetInt32("C196XMRY12");
                C197XMRY13 = reader.GetInt32("C197XMRY13");
                C198XMRY14 = reader.GetInt32("C198XMRY14");
                C199XMRY15 = reader.GetInt32("C199XMRY15");
                C200XMRY16 = reader.GetInt32("C200XMRY16");
                C201XMRY17 = reader.GetInt32("C201XMRY17");
                C202XMSB1 = reader.GetInt32("C202XMSB1");
                C203XMSB2 = reader.GetInt32("C203XMSB2");
                C204XMSB3 = reader.GetInt32("C204XMSB3");
                C205XMSB4 = reader.GetInt32("C205XMSB4");
                C206XMSB5 = reader.GetInt32("C206XMSB5");
                C207XMSB6 = reader.GetInt32("C207XMSB6");
                C208XMSX1 = reader.GetString("C208XMSX1");
                C209XMSX2 = reader.GetString("C209XMSX2");

            }
            else
            {
                // This path runs when no row exists for the previous month. The header comes
                // entirely from the criteria, including MID, and none of the C columns are
                // assigned here.
                Id = Guid.NewGuid().ToString();
                MID = cName.MID;
                PrjId = cName.PrjId;
                PrjName = cName.PrjName;
                LinkId = cName.LinkId;
                // ReportDate and Memo come from the criteria on this path, whereas the row-found
                // path takes them from the stored row.
                ReportDate = cName.ReportDate;
                Memo = cName.Memo;
                // The period is used as requested with no shift, which gives the same period the
                // row-found path reaches after stepping back and forward.
                BizYear = cName.BizYear;
                BizMonth = cName.BizMonth;
                FunId = cName.FunId;
                FunName = cName.FunName;
                UserName = cName.UserName;
            }

            // Closes the reader after either branch; by this point every needed value has been
            // copied into a property.
            reader.Close();
        }
    }
}

/*
 * Fetches one project's rows from TJ_GCCZ_Sub for a single year and month and turns each row into
 * a ProjectOutputValuedBiz item. The criteria passed to DataPortal_Fetch is an instance of the
 * list type itself. Its PrjId supplies the project, and casting it to IStatPeriod supplies the
 * period. The method builds a parameterised text command, runs it through the Enterprise Library
 * database, and walks the reader row by row, copying more than two hundred columns into typed item
 * properties. Each item is marked old and clean before it joins ResultList, and the reader is
 * closed after the last row.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using System.Data.SqlClient;
using System.Data.Common;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz.Query
{
	/// <summary>
	/// Read-only report list of one project's monthly output and value statistics, one item per row
	/// of TJ_GCCZ_Sub matching the project, year and month.
	/// </summary>
	[Serializable]
	public class ProjectOutputValuedQueryListBiz :
        SavableListReportQueryBiz<ProjectOutputValuedQueryListBiz, ProjectOutputValuedBiz>
    {
        /// <summary>
        /// The constructor sets nothing up and adds no rows. The list gets its rows only from
        /// DataPortal_Fetch, which the CSLA data portal calls with the criteria object.
        /// </summary>
        public ProjectOutputValuedQueryListBiz()
        {
        }

        /// <summary>
        /// Loads the rows for biz.PrjId and the year and month that begin biz's statistical period;
        /// only the begin year and month are used, so a period spanning several months still loads
        /// a single month.
        /// </summary>
        protected override void DataPortal_Fetch(ProjectOutputValuedQueryListBiz biz)
        {
            // "Jalvovia" is the connection name resolved from configuration by the Enterprise
            // Library database factory.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");

            // All three filters are bound parameters, so PrjId is never spliced into the SQL text.
            string sql = @"Select * from TJ_GCCZ_Sub where PRJID= @PrjId and BizYear= @BizYear and BizMonth= @BizMonth";
            // The parameter names in the SQL text have to match the names added below, @ prefix
            // included, or the command fails when it executes.
            DbCommand dbcmd = db.GetSqlStringCommand(sql);
            // PRJID is compared with plain equality, so only rows whose project id matches
            // biz.PrjId exactly are returned. There is no partial or wildcard match.
            db.AddInParameter(dbcmd, "@PrjId", DbType.String, biz.PrjId);
            // Year and month are sent as Int16; both fit easily, for example 2015 and 12.
            db.AddInParameter(dbcmd, "@BizYear", DbType.Int16, ((IStatPeriod)biz).GetStatPeriod().BeginYear);
            // GetStatPeriod is called a second time here rather than reused, so it has to return
            // the same period on each call. If biz does not implement IStatPeriod, either cast
            // throws InvalidCastException before the query runs. Example: a period from March to
            // May 2015 sends 2015 and 3, so only March rows are loaded.
            db.AddInParameter(dbcmd, "@BizMonth", DbType.Int16, ((IStatPeriod)biz).GetStatPeriod().BeginMonth);

            // SafeDataReader maps database NULL to a default value, such as an empty string, zero
            // or a minimum date, so a NULL column does not throw here.
            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(dbcmd));

            // Zero matching rows leave ResultList empty; no error is raised.
            while (dr.Read())
            {
                // Every column is read by name, so renaming or dropping a column in TJ_GCCZ_Sub
                // breaks this loop at run time rather than at compile time.
                ProjectOutputValuedBiz item = new ProjectOutputValuedBiz ();
                // Because the query uses Select *, any columns in TJ_GCCZ_Sub that are not read
                // here are fetched and then ignored. Any dirty state these setter calls leave on
                // the new item is cleared by DoMarkClean at the end of the loop body.
                item.C1 = dr.GetString("C1");
                item.C2 = dr.GetString("C2");
                item.C3 = dr.GetString("C3");
                item.C4 = dr.GetString("C4");
                item.C5 = dr.GetString("C5");
                item.C6 = dr.GetString("C6");
                item.C7 = dr.GetString("C7");
                item.C8 = dr.GetString("C8");
                item.C9 = dr.GetString("C9");
                // C10 is read as an integer while its neighbours are strings; the getter has to
                // match the column's stored type, or the cast fails.
                item.C10 = dr.GetInt32("C10");
                // After the integer C10, columns C11 to C13 go back to strings.
                item.C11 = dr.GetString("C11");
                item.C12 = dr.GetString("C12");
                item.C13 = dr.GetString("C13");
                // C14 and C16 are the only decimals among C1 to C18. With SafeDataReader a NULL in
                // either one arrives as 0, so callers cannot tell a stored zero from a missing
                // value.
                item.C14 = dr.GetDecimal("C14");
                item.C15 = dr.GetString("C15");
                item.C16 = dr.GetDecimal("C16");
                item.C17 = dr.GetString("C17");
                item.C18 = dr.GetString("C18");
                // C19 to C23 are dates; with SafeDataReader a NULL date comes back as a default
                // value, not as an exception.
                item.C19 = dr.GetDateTime("C19");
                // C20 to C23 continue the run of five date columns. These properties never receive
                // null, so a caller looking for an unset date has to test for the reader's default
                // value.
                item.C20 = dr.GetDateTime("C20");
                item.C21 = dr.GetDateTime("C21");
                item.C22 = dr.GetDateTime("C22");
                item.C23 = dr.GetDateTime("C23");
                // The columns from here on come in numbered groups that share a suffix, such as
                // ZTM, MJQK or JGCZ; the property names follow the column names one to one.
                item.C24ZTM1 = dr.GetString("C24ZTM1");
                // The ZTM group runs from C24ZTM1 to C35ZTM12: twelve string columns in a row.
                item.C25ZTM2 = dr.GetString("C25ZTM2");
                item.C26ZTM3 = dr.GetString("C26ZTM3");
                item.C27ZTM4 = dr.GetString("C27ZTM4");
                item.C28ZTM5 = dr.GetString("C28ZTM5");
                item.C29ZTM6 = dr.GetString("C29ZTM6");
                item.C30ZTM7 = dr.GetString("C30ZTM7");
                item.C31ZTM8 = dr.GetString("C31ZTM8");
                item.C32ZTM9 = dr.GetString("C32ZTM9");
                item.C33ZTM10 = dr.GetString("C33ZTM10");
                item.C34ZTM11 = dr.GetString("C34ZTM11");
                item.C35ZTM12 = dr.GetString("C35ZTM12");
                // The MJQK group is twenty decimal columns, C36MJQK1 to C55MJQK20, read in column
                // order.
                item.C36MJQK1 = dr.GetDecimal("C36MJQK1");
                item.C37MJQK2 = dr.GetDecimal("C37MJQK2");
                item.C38MJQK3 = dr.GetDecimal("C38MJQK3");
                item.C39MJQK4 = dr.GetDecimal("C39MJQK4");
                item.C40MJQK5 = dr.GetDecimal("C40MJQK5");
                item.C41MJQK6 = dr.GetDecimal("C41MJQK6");
                item.C42MJQK7 = dr.GetDecimal("C42MJQK7");
                item.C43MJQK8 = dr.GetDecimal("C43MJQK8");
                item.C44MJQK9 = dr.GetDecimal("C44MJQK9");
                item.C45MJQK10 = dr.GetDecimal("C45MJQK10");
                item.C46MJQK11 = dr.GetDecimal("C46MJQK11");
                item.C47MJQK12 = dr.GetDecimal("C47MJQK12");
                item.C48MJQK13 = dr.GetDecimal("C48MJQK13");
                item.C49MJQK14 = dr.GetDecimal("C49MJQK14");
                item.C50MJQK15 = dr.GetDecimal("C50MJQK15");
                item.C51MJQK16 = dr.GetDecimal("C51MJQK16");
                item.C52MJQK17 = dr.GetDecimal("C52MJQK17");
                item.C53MJQK18 = dr.GetDecimal("C53MJQK18");
                item.C54MJQK19 = dr.GetDecimal("C54MJQK19");
                item.C55MJQK20 = dr.GetDecimal("C55MJQK20");
                // C56JGCZM1 is the only string in the JGCZ group; the rest of the group is
                // decimal.
                item.C56JGCZM1 = dr.GetString("C56JGCZM1");
                // C57JGCZM2 to C70JGCZM15 complete the fifteen-column JGCZ group as decimals.
                item.C57JGCZM2 = dr.GetDecimal("C57JGCZM2");
                item.C58JGCZM3 = dr.GetDecimal("C58JGCZM3");
                item.C59JGCZM4 = dr.GetDecimal("C59JGCZM4");
                item.C60JGCZM5 = dr.GetDecimal("C60JGCZM5");
                item.C61JGCZM6 = dr.GetDecimal("C61JGCZM6");
                item.C62JGCZM7 = dr.GetDecimal("C62JGCZM7");
                item.C63JGCZM8 = dr.GetDecimal("C63JGCZM8");
                item.C64JGCZM9 = dr.GetDecimal("C64JGCZM9");
                item.C65JGCZM10 = dr.GetDecimal("C65JGCZM10");
                item.C66JGCZM11 = dr.GetDecimal("C66JGCZM11");
                item.C67JGCZM12 = dr.GetDecimal("C67JGCZM12");
                item.C68JGCZM13 = dr.GetDecimal("C68JGCZM13");
                item.C69JGCZM14 = dr.GetDecimal("C69JGCZM14");
                item.C70JGCZM15 = dr.GetDecimal("C70JGCZM15");
                // The SGCZM, AZGC, ZSZX, ZSGC and JCGC groups that follow each hold fifteen
                // decimal columns numbered 1 to 15. They are read in column order, with the
                // leading C number rising by one per line.
                item.C71SGCZM1 = dr.GetDecimal("C71SGCZM1");
                item.C72SGCZM2 = dr.GetDecimal("C72SGCZM2");
                item.C73SGCZM3 = dr.GetDecimal("C73SGCZM3");
                item.C74SGCZM4 = dr.GetDecimal("C74SGCZM4");
                item.C75SGCZM5 = dr.GetDecimal("C75SGCZM5");
                item.C76SGCZM6 = dr.GetDecimal("C76SGCZM6");
                item.C77SGCZM7 = dr.GetDecimal("C77SGCZM7");
                item.C78SGCZM8 = dr.GetDecimal("C78SGCZM8");
                item.C79SGCZM9 = dr.GetDecimal("C79SGCZM9");
                item.C80SGCZM10 = dr.GetDecimal("C80SGCZM10");
                item.C81SGCZM11 = dr.GetDecimal("C81SGCZM11");
                item.C82SGCZM12 = dr.GetDecimal("C82SGCZM12");
                item.C83SGCZM13 = dr.GetDecimal("C83SGCZM13");
                item.C84SGCZM14 = dr.GetDecimal("C84SGCZM14");
                item.C85SGCZM15 = dr.GetDecimal("C85SGCZM15");
                item.C86AZGC1 = dr.GetDecimal("C86AZGC1");
                item.C87AZGC2 = dr.GetDecimal("C87AZGC2");
                item.C88AZGC3 = dr.GetDecimal("C88AZGC3");
                item.C89AZGC4 = dr.GetDecimal("C89AZGC4");
                item.C90AZGC5 = dr.GetDecimal("C90AZGC5");
                item.C91AZGC6 = dr.GetDecimal("C91AZGC6");
                item.C92AZGC7 = dr.GetDecimal("C92AZGC7");
                item.C93AZGC8 = dr.GetDecimal("C93AZGC8");
                item.C94AZGC9 = dr.GetDecimal("C94AZGC9");
                item.C95AZGC10 = dr.GetDecimal("C95AZGC10");
                item.C96AZGC11 = dr.GetDecimal("C96AZGC11");
                item.C97AZGC12 = dr.GetDecimal("C97AZGC12");
                item.C98AZGC13 = dr.GetDecimal("C98AZGC13");
                item.C99AZGC14 = dr.GetDecimal("C99AZGC14");
                item.C100AZGC15 = dr.GetDecimal("C100AZGC15");
                item.C101ZSZX1 = dr.GetDecimal("C101ZSZX1");
                item.C102ZSZX2 = dr.GetDecimal("C102ZSZX2");
                item.C103ZSZX3 = dr.GetDecimal("C103ZSZX3");
                item.C104ZSZX4 = dr.GetDecimal("C104ZSZX4");
                item.C105ZSZX5 = dr.GetDecimal("C105ZSZX5");
                item.C106ZSZX6 = dr.GetDecimal("C106ZSZX6");
                item.C107ZSZX7 = dr.GetDecimal("C107ZSZX7");
                item.C108ZSZX8 = dr.GetDecimal("C108ZSZX8");
                item.C109ZSZX9 = dr.GetDecimal("C109ZSZX9");
                item.C110ZSZX10 = dr.GetDecimal("C110ZSZX10");
                item.C111ZSZX11 = dr.GetDecimal("C111ZSZX11");
                item.C112ZSZX12 = dr.GetDecimal("C112ZSZX12");
                item.C113ZSZX13 = dr.GetDecimal("C113ZSZX13");
                item.C114ZSZX14 = dr.GetDecimal("C114ZSZX14");
                item.C115ZSZX15 = dr.GetDecimal("C115ZSZX15");
                item.C116ZSGC1 = dr.GetDecimal("C116ZSGC1");
                item.C117ZSGC2 = dr.GetDecimal("C117ZSGC2");
                item.C118ZSGC3 = dr.GetDecimal("C118ZSGC3");
                item.C119ZSGC4 = dr.GetDecimal("C119ZSGC4");
                item.C120ZSGC5 = dr.GetDecimal("C120ZSGC5");
                item.C121ZSGC6 = dr.GetDecimal("C121ZSGC6");
                item.C122ZSGC7 = dr.GetDecimal("C122ZSGC7");
                item.C123ZSGC8 = dr.GetDecimal("C123ZSGC8");
                item.C124ZSGC9 = dr.GetDecimal("C124ZSGC9");
                item.C125ZSGC10 = dr.GetDecimal("C125ZSGC10");
                item.C126ZSGC11 = dr.GetDecimal("C126ZSGC11");
                item.C127ZSGC12 = dr.GetDecimal("C127ZSGC12");
                item.C128ZSGC13 = dr.GetDecimal("C128ZSGC13");
                item.C129ZSGC14 = dr.GetDecimal("C129ZSGC14");
                item.C130ZSGC15 = dr.GetDecimal("C130ZSGC15");
                item.C131JCGC1 = dr.GetDecimal("C131JCGC1");
                item.C132JCGC2 = dr.GetDecimal("C132JCGC2");
                item.C133JCGC3 = dr.GetDecimal("C133JCGC3");
                item.C134JCGC4 = dr.GetDecimal("C134JCGC4");
                item.C135JCGC5 = dr.GetDecimal("C135JCGC5");
                item.C136JCGC6 = dr.GetDecimal("C136JCGC6");
                item.C137JCGC7 = dr.GetDecimal("C137JCGC7");
                item.C138JCGC8 = dr.GetDecimal("C138JCGC8");
                item.C139JCGC9 = dr.GetDecimal("C139JCGC9");
                item.C140JCGC10 = dr.GetDecimal("C140JCGC10");
                item.C141JCGC11 = dr.GetDecimal("C141JCGC11");
                item.C142JCGC12 = dr.GetDecimal("C142JCGC12");
                item.C143JCGC13 = dr.GetDecimal("C143JCGC13");
                item.C144JCGC14 = dr.GetDecimal("C144JCGC14");
                // The XMRY group mixes Int32 and string getters, so each getter must be kept in
                // step with its column type individually.
                item.C145JCGC15 = dr.GetDecimal("C145JCGC15");
                // SWGC and JCSS repeat the fifteen-decimal pattern, covering C146 to C160 and C161
                // to C175.
                item.C146SWGC1 = dr.GetDecimal("C146SWGC1");
                item.C147SWGC2 = dr.GetDecimal("C147SWGC2");
                item.C148SWGC3 = dr.GetDecimal("C148SWGC3");
                item.C149SWGC4 = dr.GetDecimal("C149SWGC4");
                item.C150SWGC5 = dr.GetDecimal("C150SWGC5");
                item.C151SWGC6 = dr.GetDecimal("C151SWGC6");
                item.C152SWGC7 = dr.GetDecimal("C152SWGC7");
                item.C153SWGC8 = dr.GetDecimal("C153SWGC8");
                item.C154SWGC9 = dr.GetDecimal("C154SWGC9");
                item.C155SWGC10 = dr.GetDecimal("C155SWGC10");
                item.C156SWGC11 = dr.GetDecimal("C156SWGC11");
                item.C157SWGC12 = dr.GetDecimal("C157SWGC12");
                item.C158SWGC13 = dr.GetDecimal("C158SWGC13");
                item.C159SWGC14 = dr.GetDecimal("C159SWGC14");
                item.C160SWGC15 = dr.GetDecimal("C160SWGC15");
                item.C161JCSS1 = dr.GetDecimal("C161JCSS1");
                item.C162JCSS2 = dr.GetDecimal("C162JCSS2");
                item.C163JCSS3 = dr.GetDecimal("C163JCSS3");
                item.C164JCSS4 = dr.GetDecimal("C164JCSS4");
                item.C165JCSS5 = dr.GetDecimal("C165JCSS5");
                item.C166JCSS6 = dr.GetDecimal("C166JCSS6");
                item.C167JCSS7 = dr.GetDecimal("C167JCSS7");
                item.C168JCSS8 = dr.GetDecimal("C168JCSS8");
                item.C169JCSS9 = dr.GetDecimal("C169JCSS9");
                item.C170JCSS10 = dr.GetDecimal("C170JCSS10");
                item.C171JCSS11 = dr.GetDecimal("C171JCSS11");
                item.C172JCSS12 = dr.GetDecimal("C172JCSS12");
                item.C173JCSS13 = dr.GetDecimal("C173JCSS13");
                item.C174JCSS14 = dr.GetDecimal("C174JCSS14");
                item.C175JCSS15 = dr.GetDecimal("C175JCSS15");
                // CBSR is shorter: seven decimals from C176CBSR1 to C182CBSR7. The two XX string
                // columns follow it.
                item.C176CBSR1 = dr.GetDecimal("C176CBSR1");
                item.C177CBSR2 = dr.GetDecimal("C177CBSR2");
                item.C178CBSR3 = dr.GetDecimal("C178CBSR3");
                item.C179CBSR4 = dr.GetDecimal("C179CBSR4");
                item.C180CBSR5 = dr.GetDecimal("C180CBSR5");
                item.C181CBSR6 = dr.GetDecimal("C181CBSR6");
                item.C182CBSR7 = dr.GetDecimal("C182CBSR7");
                item.C183XX1 = dr.GetString("C183XX1");
                item.C184XX2 = dr.GetString("C184XX2");
                // Inside XMRY, C185XMRY1 is an integer, C186 to C192 are strings, and C193 to C201
                // are integers again. Copying a neighbouring line's getter within this group could
                // therefore read a column with the wrong type.
                item.C185XMRY1 = dr.GetInt32("C185XMRY1");
                item.C186XMRY2 = dr.GetString("C186XMRY2");
                item.C187XMRY3 = dr.GetString("C187XMRY3");
                item.C188XMRY4 = dr.GetString("C188XMRY4");
                item.C189XMRY5 = dr.GetString("C189XMRY5");
                item.C190XMRY6 = dr.GetString("C190XMRY6");
                item.C191XMRY7 = dr.GetString("C191XMRY7");
                item.C192XMRY8 = dr.GetString("C192XMRY8");
                item.C193XMRY9 = dr.GetInt32("C193XMRY9");
                item.C194XMRY10 = dr.GetInt32("C194XMRY10");
                item.C195XMRY11 = dr.GetInt32("C195XMRY11");
                item.C196XMRY12 = dr.GetInt32("C196XMRY12");
                item.C197XMRY13 = dr.GetInt32("C197XMRY13");
                item.C198XMRY14 = dr.GetInt32("C198XMRY14");
                item.C199XMRY15 = dr.GetInt32("C199XMRY15");
                item.C200XMRY16 = dr.GetInt32("C200XMRY16");
                item.C201XMRY17 = dr.GetInt32("C201XMRY17");
                // XMSB is six integer columns, C202 to C207. The two XMSX string columns follow
                // it.
                item.C202XMSB1 = dr.GetInt32("C202XMSB1");
                item.C203XMSB2 = dr.GetInt32("C203XMSB2");
                item.C204XMSB3 = dr.GetInt32("C204XMSB3");
                item.C205XMSB4 = dr.GetInt32("C205XMSB4");
                item.C206XMSB5 = dr.GetInt32("C206XMSB5");
                item.C207XMSB6 = dr.GetInt32("C207XMSB6");
                item.C208XMSX1 = dr.GetString("C208XMSX1");
                item.C209XMSX2 = dr.GetString("C209XMSX2");
                // GYJH holds twelve decimals, C210GYJH1 to C221GYJH12, numbered 1 to 12.
                item.C210GYJH1 = dr.GetDecimal("C210GYJH1");
                item.C211GYJH2 = dr.GetDecimal("C211GYJH2");
                item.C212GYJH3 = dr.GetDecimal("C212GYJH3");
                item.C213GYJH4 = dr.GetDecimal("C213GYJH4");
                item.C214GYJH5 = dr.GetDecimal("C214GYJH5");
                item.C215GYJH6 = dr.GetDecimal("C215GYJH6");
                item.C216GYJH7 = dr.GetDecimal("C216GYJH7");
                item.C217GYJH8 = dr.GetDecimal("C217GYJH8");
                item.C218GYJH9 = dr.GetDecimal("C218GYJH9");
                item.C219GYJH10 = dr.GetDecimal("C219GYJH10");
                item.C220GYJH11 = dr.GetDecimal("C220GYJH11");
                item.C221GYJH12 = dr.GetDecimal("C221GYJH12");
                // LDSL mirrors GYJH with twelve integer columns, C222 to C233. C233LDSL12 is the
                // last column copied into the item.
                item.C222LDSL1 = dr.GetInt32("C222LDSL1");
                item.C223LDSL2 = dr.GetInt32("C223LDSL2");
                item.C224LDSL3 = dr.GetInt32("C224LDSL3");
                item.C225LDSL4 = dr.GetInt32("C225LDSL4");
                item.C226LDSL5 = dr.GetInt32("C226LDSL5");
                item.C227LDSL6 = dr.GetInt32("C227LDSL6");
                item.C228LDSL7 = dr.GetInt32("C228LDSL7");
                item.C229LDSL8 = dr.GetInt32("C229LDSL8");
                item.C230LDSL9 = dr.GetInt32("C230LDSL9");
                item.C231LDSL10 = dr.GetInt32("C231LDSL10");
                item.C232LDSL11 = dr.GetInt32("C232LDSL11");
                item.C233LDSL12 = dr.GetInt32("C233LDSL12");
                // Items built from query rows are marked old and clean, so a later save of the
                // list does not treat them as new or changed.
                item.DoMarkAsOld();
                item.DoMarkClean();
                // The item is added only after every column has been read and the item has been
                // marked. An error on any column of a row therefore keeps that row out of
                // ResultList, while rows added earlier remain.
                ResultList.Add(item);

            }
            // The reader is closed only on the normal path; an exception thrown inside the loop
            // leaves it open.
            dr.Close();

        }
	}
}

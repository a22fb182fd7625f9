/*
 * Writes this object's data as one new row of TJ_GCCZ_Sub through a single parameterized INSERT.
 * SaveToDb first checks IsCommitAction. It then builds the statement text from a fixed column list
 * and a matching placeholder list, and binds one typed parameter per placeholder from the object's
 * own properties. Finally it hands the command to an Enterprise Library Database created from the
 * "Jalvovia" configuration entry. The properties are only read here, never changed, and any
 * failure while creating the database or running the insert reaches the caller as an exception.
 */
using System;
using System.Linq;
using System.Text;
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 工程产值业务逻辑层
    /// </summary>
    [Serializable]
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        /// <summary>
        /// Persists the current object as a new row. Each call that gets past the guard issues a
        /// fresh INSERT. Nothing here looks for an existing row with the same ID, so whether a
        /// repeated Id is rejected depends only on the table's own constraints.
        /// </summary>
        protected override void SaveToDb()
        {
            // When IsCommitAction is false the method returns at once. No SQL is built, nothing is
            // written and no error is raised, so a caller cannot tell a skipped save from a
            // successful one by this method alone.
            if (!IsCommitAction) return;
            // The SQL text is built only from fixed literals. No property value is concatenated
            // into it; every value travels through the parameters bound below.
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The statement inserts one row into TJ_GCCZ_Sub. SQL Server matches the column list
            // and the VALUES list by position, so the two lists must keep the same order and the
            // same count.
            strSql.Append("insert into TJ_GCCZ_Sub(");
            // There are 242 columns: nine header fields (ID through BizMonth) followed by C1 to
            // C233 in unbroken sequence. Adding, removing or reordering a column here needs the
            // same change in the placeholder list below and a matching parameter binding.
            strSql.Append("ID,MID,PRJID,PrjName,LinkID,ReportDate,Memo,BizYear,BizMonth,C1,C2,C3,C4,C5,C6,C7,C8,C9,C10,C11,C12,C13,C14,C15,C16,C17,C18,C19,C20,C21,C22,C23,C24ZTM1,C25ZTM2,C26ZTM3,C27ZTM4,C28ZTM5,C29ZTM6,C30ZTM7,C31ZTM8,C32ZTM9,C33ZTM10,C34ZTM11,C35ZTM12,C36MJQK1,C37MJQK2,C38MJQK3,C39MJQK4,C40MJQK5,C41MJQK6,C42MJQK7,C43MJQK8,C44MJQK9,C45MJQK10,C46MJQK11,C47MJQK12,C48MJQK13,C49MJQK14,C50MJQK15,C51MJQK16,C52MJQK17,C53MJQK18,C54MJQK19,C55MJQK20,C56JGCZM1,C57JGCZM2,C58JGCZM3,C59JGCZM4,C60JGCZM5,C61JGCZM6,C62JGCZM7,C63JGCZM8,C64JGCZM9,C65JGCZM10,C66JGCZM11,C67JGCZM12,C68JGCZM13,C69JGCZM14,C70JGCZM15,C71SGCZM1,C72SGCZM2,C73SGCZM3,C74SGCZM4,C75SGCZM5,C76SGCZM6,C77SGCZM7,C78SGCZM8,C79SGCZM9,C80SGCZM10,C81SGCZM11,C82SGCZM12,C83SGCZM13,C84SGCZM14,C85SGCZM15,C86AZGC1,C87AZGC2,C88AZGC3,C89AZGC4,C90AZGC5,C91AZGC6,C92AZGC7,C93AZGC8,C94AZGC9,C95AZGC10,C96AZGC11,C97AZGC12,C98AZGC13,C99AZGC14,C100AZGC15,C101ZSZX1,C102ZSZX2,C103ZSZX3,C104ZSZX4,C105ZSZX5,C106ZSZX6,C107ZSZX7,C108ZSZX8,C109ZSZX9,C110ZSZX10,C111ZSZX11,C112ZSZX12,C113ZSZX13,C114ZSZX14,C115ZSZX15,C116ZSGC1,C117ZSGC2,C118ZSGC3,C119ZSGC4,C120ZSGC5,C121ZSGC6,C122ZSGC7,C123ZSGC8,C124ZSGC9,C125ZSGC10,C126ZSGC11,C127ZSGC12,C128ZSGC13,C129ZSGC14,C130ZSGC15,C131JCGC1,C132JCGC2,C133JCGC3,C134JCGC4,C135JCGC5,C136JCGC6,C137JCGC7,C138JCGC8,C139JCGC9,C140JCGC10,C141JCGC11,C142JCGC12,C143JCGC13,C144JCGC14,C145JCGC15,C146SWGC1,C147SWGC2,C148SWGC3,C149SWGC4,C150SWGC5,C151SWGC6,C152SWGC7,C153SWGC8,C154SWGC9,C155SWGC10,C156SWGC11,C157SWGC12,C158SWGC13,C159SWGC14,C160SWGC15,C161JCSS1,C162JCSS2,C163JCSS3,C164JCSS4,C165JCSS5,C166JCSS6,C167JCSS7,C168JCSS8,C169JCSS9,C170JCSS10,C171JCSS11,C172JCSS12,C173JCSS13,C174JCSS14,C175JCSS15,C176CBSR1,C177CBSR2,C178CBSR3,C179CBSR4,C180CBSR5,C181CBSR6,C182CBSR7,C183XX1,C184XX2,C185XMRY1,C186XMRY2,C187XMRY3,C188XMRY4,C189XMRY5,C190XMRY6,C191XMRY7,C192XMRY8,C193XMRY9,C194XMRY10,C195XMRY11,C196XMRY12,C197XMRY13,C198XMRY14,C199XMRY15,C200XMRY16,C201XMRY17,C202XMSB1,C203XMSB2,C204XMSB3,C205XMSB4,C206XMSB5,C207XMSB6,C208XMSX1,C209XMSX2,C210GYJH1,C211GYJH2,C212GYJH3,C213GYJH4,C214GYJH5,C215GYJH6,C216GYJH7,C217GYJH8,C218GYJH9,C219GYJH10,C220GYJH11,C221GYJH12,C222LDSL1,C223LDSL2,C224LDSL3,C225LDSL4,C226LDSL5,C227LDSL6,C228LDSL7,C229LDSL8,C230LDSL9,C231LDSL10,C232LDSL11,C233LDSL12)");
            // The placeholders that follow are named parameters, not literal values. Their values
            // are supplied separately by cmd.Parameters.
            strSql.Append(" values (");
            // Position N in this list fills column N of the list above. For example, the tenth
            // entry @C1 fills column C1, and the last entry @C233LDSL12 fills C233LDSL12. Each
            // placeholder name must also exactly match a parameter added below, or the execution
            // fails with an unsupplied-parameter error.
            strSql.Append("@ID,@MID,@PRJID,@PrjName,@LinkID,@ReportDate,@Memo,@BizYear,@BizMonth,@C1,@C2,@C3,@C4,@C5,@C6,@C7,@C8,@C9,@C10,@C11,@C12,@C13,@C14,@C15,@C16,@C17,@C18,@C19,@C20,@C21,@C22,@C23,@C24ZTM1,@C25ZTM2,@C26ZTM3,@C27ZTM4,@C28ZTM5,@C29ZTM6,@C30ZTM7,@C31ZTM8,@C32ZTM9,@C33ZTM10,@C34ZTM11,@C35ZTM12,@C36MJQK1,@C37MJQK2,@C38MJQK3,@C39MJQK4,@C40MJQK5,@C41MJQK6,@C42MJQK7,@C43MJQK8,@C44MJQK9,@C45MJQK10,@C46MJQK11,@C47MJQK12,@C48MJQK13,@C49MJQK14,@C50MJQK15,@C51MJQK16,@C52MJQK17,@C53MJQK18,@C54MJQK19,@C55MJQK20,@C56JGCZM1,@C57JGCZM2,@C58JGCZM3,@C59JGCZM4,@C60JGCZM5,@C61JGCZM6,@C62JGCZM7,@C63JGCZM8,@C64JGCZM9,@C65JGCZM10,@C66JGCZM11,@C67JGCZM12,@C68JGCZM13,@C69JGCZM14,@C70JGCZM15,@C71SGCZM1,@C72SGCZM2,@C73SGCZM3,@C74SGCZM4,@C75SGCZM5,@C76SGCZM6,@C77SGCZM7,@C78SGCZM8,@C79SGCZM9,@C80SGCZM10,@C81SGCZM11,@C82SGCZM12,@C83SGCZM13,@C84SGCZM14,@C85SGCZM15,@C86AZGC1,@C87AZGC2,@C88AZGC3,@C89AZGC4,@C90AZGC5,@C91AZGC6,@C92AZGC7,@C93AZGC8,@C94AZGC9,@C95AZGC10,@C96AZGC11,@C97AZGC12,@C98AZGC13,@C99AZGC14,@C100AZGC15,@C101ZSZX1,@C102ZSZX2,@C103ZSZX3,@C104ZSZX4,@C105ZSZX5,@C106ZSZX6,@C107ZSZX7,@C108ZSZX8,@C109ZSZX9,@C110ZSZX10,@C111ZSZX11,@C112ZSZX12,@C113ZSZX13,@C114ZSZX14,@C115ZSZX15,@C116ZSGC1,@C117ZSGC2,@C118ZSGC3,@C119ZSGC4,@C120ZSGC5,@C121ZSGC6,@C122ZSGC7,@C123ZSGC8,@C124ZSGC9,@C125ZSGC10,@C126ZSGC11,@C127ZSGC12,@C128ZSGC13,@C129ZSGC14,@C130ZSGC15,@C131JCGC1,@C132JCGC2,@C133JCGC3,@C134JCGC4,@C135JCGC5,@C136JCGC6,@C137JCGC7,@C138JCGC8,@C139JCGC9,@C140JCGC10,@C141JCGC11,@C142JCGC12,@C143JCGC13,@C144JCGC14,@C145JCGC15,@C146SWGC1,@C147SWGC2,@C148SWGC3,@C149SWGC4,@C150SWGC5,@C151SWGC6,@C152SWGC7,@C153SWGC8,@C154SWGC9,@C155SWGC10,@C156SWGC11,@C157SWGC12,@C158SWGC13,@C159SWGC14,@C160SWGC15,@C161JCSS1,@C162JCSS2,@C163JCSS3,@C164JCSS4,@C165JCSS5,@C166JCSS6,@C167JCSS7,@C168JCSS8,@C169JCSS9,@C170JCSS10,@C171JCSS11,@C172JCSS12,@C173JCSS13,@C174JCSS14,@C175JCSS15,@C176CBSR1,@C177CBSR2,@C178CBSR3,@C179CBSR4,@C180CBSR5,@C181CBSR6,@C182CBSR7,@C183XX1,@C184XX2,@C185XMRY1,@C186XMRY2,@C187XMRY3,@C188XMRY4,@C189XMRY5,@C190XMRY6,@C191XMRY7,@C192XMRY8,@C193XMRY9,@C194XMRY10,@C195XMRY11,@C196XMRY12,@C197XMRY13,@C198XMRY14,@C199XMRY15,@C200XMRY16,@C201XMRY17,@C202XMSB1,@C203XMSB2,@C204XMSB3,@C205XMSB4,@C206XMSB5,@C207XMSB6,@C208XMSX1,@C209XMSX2,@C210GYJH1,@C211GYJH2,@C212GYJH3,@C213GYJH4,@C214GYJH5,@C215GYJH6,@C216GYJH7,@C217GYJH8,@C218GYJH9,@C219GYJH10,@C220GYJH11,@C221GYJH12,@C222LDSL1,@C223LDSL2,@C224LDSL3,@C225LDSL4,@C226LDSL5,@C227LDSL6,@C228LDSL7,@C229LDSL8,@C230LDSL9,@C231LDSL10,@C232LDSL11,@C233LDSL12)");

            // The command is created with no connection and with the default CommandType of Text.
            // The connection is attached later by the Enterprise Library Database when the command
            // is executed.
            System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
            // The text is frozen into the command before any parameters are added. Parameters are
            // matched by name rather than by the order of the Add calls, so the bindings below can
            // be listed in any order.
            cmd.CommandText = strSql.ToString();

            // The bindings start with the header fields. VarChar parameters without a size take
            // their length from the value itself. A property left null, rather than set to
            // DBNull.Value, is treated by SqlClient as not supplied, and the whole insert then
            // fails.
            cmd.Parameters.Add("@ID", System.Data.SqlDbType.VarChar).Value = this.Id;
            cmd.Parameters.Add("@MID", System.Data.SqlDbType.VarChar).Value = this.MID;
            // PRJID and LinkID are capped at 50 characters. When a VarChar parameter has a Size,
            // SqlClient cuts a longer input value down to that length before sending it, so an
            // over-long value is stored truncated instead of raising an error.
            cmd.Parameters.Add("@PRJID", System.Data.SqlDbType.VarChar, 50).Value = this.PrjId;
            cmd.Parameters.Add("@PrjName", System.Data.SqlDbType.VarChar).Value = this.PrjName;
            cmd.Parameters.Add("@LinkID", System.Data.SqlDbType.VarChar, 50).Value = this.LinkId;
            // ReportDate is sent as SQL datetime, which only holds dates from the year 1753
            // onward. An earlier value, such as an unset DateTime.MinValue, makes SqlClient throw
            // when the command executes.
            cmd.Parameters.Add("@ReportDate", System.Data.SqlDbType.DateTime).Value = this.ReportDate;
            // Memo is capped at 500 characters. Any longer text is cut to that size on the way to
            // the server, as with the other sized VarChar parameters.
            cmd.Parameters.Add("@Memo", System.Data.SqlDbType.VarChar, 500).Value = this.Memo;
            // BizYear and BizMonth are bound as VarChar with no size. Whatever values the
            // properties hold are converted to strings for the columns, and the length comes from
            // the value.
            cmd.Parameters.Add("@BizYear", System.Data.SqlDbType.VarChar).Value = this.BizYear;
            cmd.Parameters.Add("@BizMonth", System.Data.SqlDbType.VarChar).Value = this.BizMonth;
            // C1 to C23 mix several SQL types, so each binding here has to match its own column's
            // type. Changing a property's type means updating the SqlDbType in its line as well.
            cmd.Parameters.Add("@C1", System.Data.SqlDbType.VarChar).Value = this.C1;
            cmd.Parameters.Add("@C2", System.Data.SqlDbType.VarChar).Value = this.C2;
            cmd.Parameters.Add("@C3", System.Data.SqlDbType.VarChar, 50).Value = this.C3;
            cmd.Parameters.Add("@C4", System.Data.SqlDbType.VarChar, 100).Value = this.C4;
            cmd.Parameters.Add("@C5", System.Data.SqlDbType.VarChar, 100).Value = this.C5;
            cmd.Parameters.Add("@C6", System.Data.SqlDbType.VarChar, 100).Value = this.C6;
            cmd.Parameters.Add("@C7", System.Data.SqlDbType.VarChar, 50).Value = this.C7;
            cmd.Parameters.Add("@C8", System.Data.SqlDbType.VarChar, 50).Value = this.C8;
            cmd.Parameters.Add("@C9", System.Data.SqlDbType.VarChar, 50).Value = this.C9;
            // C10 is bound as Int. The size argument of 4 has no effect on a fixed-length type
            // like Int; the value must fit in a 32-bit integer.
            cmd.Parameters.Add("@C10", System.Data.SqlDbType.Int, 4).Value = this.C10;
            cmd.Parameters.Add("@C11", System.Data.SqlDbType.VarChar, 50).Value = this.C11;
            cmd.Parameters.Add("@C12", System.Data.SqlDbType.VarChar, 50).Value = this.C12;
            cmd.Parameters.Add("@C13", System.Data.SqlDbType.VarChar, 50).Value = this.C13;
            // C14 and C16 are Decimal. No precision or scale is set on these parameters, so
            // SqlClient derives them from each value sent; the server then converts the value to
            // the column's declared decimal type.
            cmd.Parameters.Add("@C14", System.Data.SqlDbType.Decimal, 9).Value = this.C14;
            cmd.Parameters.Add("@C15", System.Data.SqlDbType.VarChar, 50).Value = this.C15;
            cmd.Parameters.Add("@C16", System.Data.SqlDbType.Decimal, 5).Value = this.C16;
            cmd.Parameters.Add("@C17", System.Data.SqlDbType.VarChar, 50).Value = this.C17;
            cmd.Parameters.Add("@C18", System.Data.SqlDbType.VarChar, 50).Value = this.C18;
            // C19 to C23 are datetime parameters. They follow the same rule as ReportDate: each
            // value must fall within SQL datetime's range, or execution throws.
            cmd.Parameters.Add("@C19", System.Data.SqlDbType.DateTime).Value = this.C19;
            cmd.Parameters.Add("@C20", System.Data.SqlDbType.DateTime).Value = this.C20;
            cmd.Parameters.Add("@C21", System.Data.SqlDbType.DateTime).Value = this.C21;
            cmd.Parameters.Add("@C22", System.Data.SqlDbType.DateTime).Value = this.C22;
            cmd.Parameters.Add("@C23", System.Data.SqlDbType.DateTime).Value = this.C23;
            // The twelve ZTM fields, C24 to C35, are all VarChar capped at 50 characters. Longer
            // values are truncated to 50 on send.
            cmd.Parameters.Add("@C24ZTM1", System.Data.SqlDbType.VarChar, 50).Value = this.C24ZTM1;
            cmd.Parameters.Add("@C25ZTM2", System.Data.SqlDbType.VarChar, 50).Value = this.C25ZTM2;
            cmd.Parameters.Add("@C26ZTM3", System.Data.SqlDbType.VarChar, 50).Value = this.C26ZTM3;
            cmd.Parameters.Add("@C27ZTM4", System.Data.SqlDbType.VarChar, 50).Value = this.C27ZTM4;
            cmd.Parameters.Add("@C28ZTM5", System.Data.SqlDbType.VarChar, 50).Value = this.C28ZTM5;
            cmd.Parameters.Add("@C29ZTM6", System.Data.SqlDbType.VarChar, 50).Value = this.C29ZTM6;
            cmd.Parameters.Add("@C30ZTM7", System.Data.SqlDbType.VarChar, 50).Value = this.C30ZTM7;
            cmd.Parameters.Add("@C31ZTM8", System.Data.SqlDbType.VarChar, 50).Value = this.C31ZTM8;
            cmd.Parameters.Add("@C32ZTM9", System.Data.SqlDbType.VarChar, 50).Value = this.C32ZTM9;
            cmd.Parameters.Add("@C33ZTM10", System.Data.SqlDbType.VarChar, 50).Value = this.C33ZTM10;
            cmd.Parameters.Add("@C34ZTM11", System.Data.SqlDbType.VarChar, 50).Value = this.C34ZTM11;
            cmd.Parameters.Add("@C35ZTM12", System.Data.SqlDbType.VarChar, 50).Value = this.C35ZTM12;
            // The twenty MJQK fields, C36 to C55, are all Decimal. The size 9 does not set
            // precision or scale; those are taken from each value, as with C14.
            cmd.Parameters.Add("@C36MJQK1", System.Data.SqlDbType.Decimal, 9).Value = this.C36MJQK1;
            cmd.Parameters.Add("@C37MJQK2", System.Data.SqlDbType.Decimal, 9).Value = this.C37MJQK2;
            cmd.Parameters.Add("@C38MJQK3", System.Data.SqlDbType.Decimal, 9).Value = this.C38MJQK3;
            cmd.Parameters.Add("@C39MJQK4", System.Data.SqlDbType.Decimal, 9).Value = this.C39MJQK4;
            cmd.Parameters.Add("@C40MJQK5", System.Data.SqlDbType.Decimal, 9).Value = this.C40MJQK5;
            cmd.Parameters.Add("@C41MJQK6", System.Data.SqlDbType.Decimal, 9).Value = this.C41MJQK6;
            cmd.Parameters.Add("@C42MJQK7", System.Data.SqlDbType.Decimal, 9).Value = this.C42MJQK7;
            cmd.Parameters.Add("@C43MJQK8", System.Data.SqlDbType.Decimal, 9).Value = this.C43MJQK8;
            cmd.Parameters.Add("@C44MJQK9", System.Data.SqlDbType.Decimal, 9).Value = this.C44MJQK9;
            cmd.Parameters.Add("@C45MJQK10", System.Data.SqlDbType.Decimal, 9).Value = this.C45MJQK10;
            cmd.Parameters.Add("@C46MJQK11", System.Data.SqlDbType.Decimal, 9).Value = this.C46MJQK11;
            cmd.Parameters.Add("@C47MJQK12", System.Data.SqlDbType.Decimal, 9).Value = this.C47MJQK12;
            cmd.Parameters.Add("@C48MJQK13", System.Data.SqlDbType.Decimal, 9).Value = this.C48MJQK13;
            cmd.Parameters.Add("@C49MJQK14", System.Data.SqlDbType.Decimal, 9).Value = this.C49MJQK14;
            cmd.Parameters.Add("@C50MJQK15", System.Data.SqlDbType.Decimal, 9).Value = this.C50MJQK15;
            cmd.Parameters.Add("@C51MJQK16", System.Data.SqlDbType.Decimal, 9).Value = this.C51MJQK16;
            cmd.Parameters.Add("@C52MJQK17", System.Data.SqlDbType.Decimal, 9).Value = this.C52MJQK17;
            cmd.Parameters.Add("@C53MJQK18", System.Data.SqlDbType.Decimal, 9).Value = this.C53MJQK18;
            cmd.Parameters.Add("@C54MJQK19", System.Data.SqlDbType.Decimal, 9).Value = this.C54MJQK19;
            cmd.Parameters.Add("@C55MJQK20", System.Data.SqlDbType.Decimal, 9).Value = this.C55MJQK20;
            // C56JGCZM1 is bound as VarChar(50), while the other fourteen JGCZM fields that follow
            // are Decimal. A change that treats the JGCZM group as one type has to keep this first
            // field's binding matching its column.
            cmd.Parameters.Add("@C56JGCZM1", System.Data.SqlDbType.VarChar, 50).Value = this.C56JGCZM1;
            cmd.Parameters.Add("@C57JGCZM2", System.Data.SqlDbType.Decimal, 9).Value = this.C57JGCZM2;
            cmd.Parameters.Add("@C58JGCZM3", System.Data.SqlDbType.Decimal, 9).Value = this.C58JGCZM3;
            cmd.Parameters.Add("@C59JGCZM4", System.Data.SqlDbType.Decimal, 9).Value = this.C59JGCZM4;
            cmd.Parameters.Add("@C60JGCZM5", System.Data.SqlDbType.Decimal, 9).Value = this.C60JGCZM5;
            cmd.Parameters.Add("@C61JGCZM6", System.Data.SqlDbType.Decimal, 9).Value = this.C61JGCZM6;
            cmd.Parameters.Add("@C62JGCZM7", System.Data.SqlDbType.Decimal, 9).Value = this.C62JGCZM7;
            cmd.Parameters.Add("@C63JGCZM8", System.Data.SqlDbType.Decimal, 9).Value = this.C63JGCZM8;
            cmd.Parameters.Add("@C64JGCZM9", System.Data.SqlDbType.Decimal, 9).Value = this.C64JGCZM9;
            cmd.Parameters.Add("@C65JGCZM10", System.Data.SqlDbType.Decimal, 9).Value = this.C65JGCZM10;
            cmd.Parameters.Add("@C66JGCZM11", System.Data.SqlDbType.Decimal, 9).Value = this.C66JGCZM11;
            cmd.Parameters.Add("@C67JGCZM12", System.Data.SqlDbType.Decimal, 9).Value = this.C67JGCZM12;
            cmd.Parameters.Add("@C68JGCZM13", System.Data.SqlDbType.Decimal, 9).Value = this.C68JGCZM13;
            cmd.Parameters.Add("@C69JGCZM14", System.Data.SqlDbType.Decimal, 9).Value = this.C69JGCZM14;
            cmd.Parameters.Add("@C70JGCZM15", System.Data.SqlDbType.Decimal, 9).Value = this.C70JGCZM15;
            // The fifteen SGCZM fields, C71 to C85, are all Decimal with no precision or scale
            // set, so the server converts each value to its column type on insert.
            cmd.Parameters.Add("@C71SGCZM1", System.Data.SqlDbType.Decimal, 9).Value = this.C71SGCZM1;
            cmd.Parameters.Add("@C72SGCZM2", System.Data.SqlDbType.Decimal, 9).Value = this.C72SGCZM2;
            cmd.Parameters.Add("@C73SGCZM3", System.Data.SqlDbType.Decimal, 9).Value = this.C73SGCZM3;
            cmd.Parameters.Add("@C74SGCZM4", System.Data.SqlDbType.Decimal, 9).Value = this.C74SGCZM4;
            cmd.Parameters.Add("@C75SGCZM5", System.Data.SqlDbType.Decimal, 9).Value = this.C75SGCZM5;
            cmd.Parameters.Add("@C76SGCZM6", System.Data.SqlDbType.Decimal, 9).Value = this.C76SGCZM6;
            cmd.Parameters.Add("@C77SGCZM7", System.Data.SqlDbType.Decimal, 9).Value = this.C77SGCZM7;
            cmd.Parameters.Add("@C78SGCZM8", System.Data.SqlDbType.Decimal, 9).Value = this.C78SGCZM8;
            cmd.Parameters.Add("@C79SGCZM9", System.Data.SqlDbType.Decimal, 9).Value = this.C79SGCZM9;
            cmd.Parameters.Add("@C80SGCZM10", System.Data.SqlDbType.Decimal, 9).Value = this.C80SGCZM10;
            cmd.Parameters.Add("@C81SGCZM11", System.Data.SqlDbType.Decimal, 9).Value = this.C81SGCZM11;
            cmd.Parameters.Add("@C82SGCZM12", System.Data.SqlDbType.Decimal, 9).Value = this.C82SGCZM12;
            cmd.Parameters.Add("@C83SGCZM13", System.Data.SqlDbType.Decimal, 9).Value = this.C83SGCZM13;
            cmd.Parameters.Add("@C84SGCZM14", System.Data.SqlDbType.Decimal, 9).Value = this.C84SGCZM14;
            cmd.Parameters.Add("@C85SGCZM15", System.Data.SqlDbType.Decimal, 9).Value = this.C85SGCZM15;
            // The fifteen AZGC fields, C86 to C100, continue the run of Decimal bindings. Their
            // names match the column and placeholder lists exactly, which the by-name binding
            // requires.
            cmd.Parameters.Add("@C86AZGC1", System.Data.SqlDbType.Decimal, 9).Value = this.C86AZGC1;
            cmd.Parameters.Add("@C87AZGC2", System.Data.SqlDbType.Decimal, 9).Value = this.C87AZGC2;
            cmd.Parameters.Add("@C88AZGC3", System.Data.SqlDbType.Decimal, 9).Value = this.C88AZGC3;
            cmd.Parameters.Add("@C89AZGC4", System.Data.SqlDbType.Decimal, 9).Value = this.C89AZGC4;
            cmd.Parameters.Add("@C90AZGC5", System.Data.SqlDbType.Decimal, 9).Value = this.C90AZGC5;
            cmd.Parameters.Add("@C91AZGC6", System.Data.SqlDbType.Decimal, 9).Value = this.C91AZGC6;
            cmd.Parameters.Add("@C92AZGC7", System.Data.SqlDbType.Decimal, 9).Value = this.C92AZGC7;
            cmd.Parameters.Add("@C93AZGC8", System.Data.SqlDbType.Decimal, 9).Value = this.C93AZGC8;
            cmd.Parameters.Add("@C94AZGC9", System.Data.SqlDbType.Decimal, 9).Value = this.C94AZGC9;
            cmd.Parameters.Add("@C95AZGC10", System.Data.SqlDbType.Decimal, 9).Value = this.C95AZGC10;
            cmd.Parameters.Add("@C96AZGC11", System.Data.SqlDbType.Decimal, 9).Value = this.C96AZGC11;
            cmd.Parameters.Add("@C97AZGC12", System.Data.SqlDbType.Decimal, 9).Value = this.C97AZGC12;
            cmd.Parameters.Add("@C98AZGC13", System.Data.SqlDbType.Decimal, 9).Value = this.C98AZGC13;
            cmd.Parameters.Add("@C99AZGC14", System.Data.SqlDbType.Decimal, 9).Value = this.C99AZGC14;
            cmd.Parameters.Add("@C100AZGC15", System.Data.SqlDbType.Decimal, 9).Value = this.C100AZGC15;
            // The fifteen ZSZX fields, C101 to C115, are Decimal. Each value must fit the column's
            // declared precision once converted, or the INSERT fails as a whole and no row is
            // written.
            cmd.Parameters.Add("@C101ZSZX1", System.Data.SqlDbType.Decimal, 9).Value = this.C101ZSZX1;
            cmd.Parameters.Add("@C102ZSZX2", System.Data.SqlDbType.Decimal, 9).Value = this.C102ZSZX2;
            cmd.Parameters.Add("@C103ZSZX3", System.Data.SqlDbType.Decimal, 9).Value = this.C103ZSZX3;
            cmd.Parameters.Add("@C104ZSZX4", System.Data.SqlDbType.Decimal, 9).Value = this.C104ZSZX4;
            cmd.Parameters.Add("@C105ZSZX5", System.Data.SqlDbType.Decimal, 9).Value = this.C105ZSZX5;
            cmd.Parameters.Add("@C106ZSZX6", System.Data.SqlDbType.Decimal, 9).Value = this.C106ZSZX6;
            cmd.Parameters.Add("@C107ZSZX7", System.Data.SqlDbType.Decimal, 9).Value = this.C107ZSZX7;
            cmd.Parameters.Add("@C108ZSZX8", System.Data.SqlDbType.Decimal, 9).Value = this.C108ZSZX8;
            cmd.Parameters.Add("@C109ZSZX9", System.Data.SqlDbType.Decimal, 9).Value = this.C109ZSZX9;
            cmd.Parameters.Add("@C110ZSZX10", System.Data.SqlDbType.Decimal, 9).Value = this.C110ZSZX10;
            cmd.Parameters.Add("@C111ZSZX11", System.Data.SqlDbType.Decimal, 9).Value = this.C111ZSZX11;
            cmd.Parameters.Add("@C112ZSZX12", System.Data.SqlDbType.Decimal, 9).Value = this.C112ZSZX12;
            cmd.Parameters.Add("@C113ZSZX13", System.Data.SqlDbType.Decimal, 9).Value = this.C113ZSZX13;
            cmd.Parameters.Add("@C114ZSZX14", System.Data.SqlDbType.Decimal, 9).Value = this.C114ZSZX14;
            cmd.Parameters.Add("@C115ZSZX15", System.Data.SqlDbType.Decimal, 9).Value = this.C115ZSZX15;
            // The fifteen ZSGC fields, C116 to C130, are Decimal and follow the same binding
            // pattern as the groups before them.
            cmd.Parameters.Add("@C116ZSGC1", System.Data.SqlDbType.Decimal, 9).Value = this.C116ZSGC1;
            cmd.Parameters.Add("@C117ZSGC2", System.Data.SqlDbType.Decimal, 9).Value = this.C117ZSGC2;
            cmd.Parameters.Add("@C118ZSGC3", System.Data.SqlDbType.Decimal, 9).Value = this.C118ZSGC3;
            cmd.Parameters.Add("@C119ZSGC4", System.Data.SqlDbType.Decimal, 9).Value = this.C119ZSGC4;
            cmd.Parameters.Add("@C120ZSGC5", System.Data.SqlDbType.Decimal, 9).Value = this.C120ZSGC5;
            cmd.Parameters.Add("@C121ZSGC6", System.Data.SqlDbType.Decimal, 9).Value = this.C121ZSGC6;
            cmd.Parameters.Add("@C122ZSGC7", System.Data.SqlDbType.Decimal, 9).Value = this.C122ZSGC7;
            cmd.Parameters.Add("@C123ZSGC8", System.Data.SqlDbType.Decimal, 9).Value = this.C123ZSGC8;
            cmd.Parameters.Add("@C124ZSGC9", System.Data.SqlDbType.Decimal, 9).Value = this.C124ZSGC9;
            cmd.Parameters.Add("@C125ZSGC10", System.Data.SqlDbType.Decimal, 9).Value = this.C125ZSGC10;
            cmd.Parameters.Add("@C126ZSGC11", System.Data.SqlDbType.Decimal, 9).Value = this.C126ZSGC11;
            cmd.Parameters.Add("@C127ZSGC12", System.Data.SqlDbType.Decimal, 9).Value = this.C127ZSGC12;
            cmd.Parameters.Add("@C128ZSGC13", System.Data.SqlDbType.Decimal, 9).Value = this.C128ZSGC13;
            cmd.Parameters.Add("@C129ZSGC14", System.Data.SqlDbType.Decimal, 9).Value = this.C129ZSGC14;
            cmd.Parameters.Add("@C130ZSGC15", System.Data.SqlDbType.Decimal, 9).Value = this.C130ZSGC15;
            // The fifteen JCGC fields, C131 to C145, are Decimal. Like every binding here, each
            // has exactly one placeholder and one column; a duplicate Add of the same name would
            // make the parameter collection ambiguous.
            cmd.Parameters.Add("@C131JCGC1", System.Data.SqlDbType.Decimal, 9).Value = this.C131JCGC1;
            cmd.Parameters.Add("@C132JCGC2", System.Data.SqlDbType.Decimal, 9).Value = this.C132JCGC2;
            cmd.Parameters.Add("@C133JCGC3", System.Data.SqlDbType.Decimal, 9).Value = this.C133JCGC3;
            cmd.Parameters.Add("@C134JCGC4", System.Data.SqlDbType.Decimal, 9).Value = this.C134JCGC4;
            cmd.Parameters.Add("@C135JCGC5", System.Data.SqlDbType.Decimal, 9).Value = this.C135JCGC5;
            cmd.Parameters.Add("@C136JCGC6", System.Data.SqlDbType.Decimal, 9).Value = this.C136JCGC6;
            cmd.Parameters.Add("@C137JCGC7", System.Data.SqlDbType.Decimal, 9).Value = this.C137JCGC7;
            cmd.Parameters.Add("@C138JCGC8", System.Data.SqlDbType.Decimal, 9).Value = this.C138JCGC8;
            cmd.Parameters.Add("@C139JCGC9", System.Data.SqlDbType.Decimal, 9).Value = this.C139JCGC9;
            cmd.Parameters.Add("@C140JCGC10", System.Data.SqlDbType.Decimal, 9).Value = this.C140JCGC10;
            cmd.Parameters.Add("@C141JCGC11", System.Data.SqlDbType.Decimal, 9).Value = this.C141JCGC11;
            cmd.Parameters.Add("@C142JCGC12", System.Data.SqlDbType.Decimal, 9).Value = this.C142JCGC12;
            cmd.Parameters.Add("@C143JCGC13", System.Data.SqlDbType.Decimal, 9).Value = this.C143JCGC13;
            cmd.Parameters.Add("@C144JCGC14", System.Data.SqlDbType.Decimal, 9).Value = this.C144JCGC14;
            cmd.Parameters.Add("@C145JCGC15", System.Data.SqlDbType.Decimal, 9).Value = this.C145JCGC15;
            // The fifteen SWGC fields, C146 to C160, are Decimal and are bound in the same order
            // as their columns, which keeps the lists easy to compare even though the order of the
            // Add calls does not matter.
            cmd.Parameters.Add("@C146SWGC1", System.Data.SqlDbType.Decimal, 9).Value = this.C146SWGC1;
            cmd.Parameters.Add("@C147SWGC2", System.Data.SqlDbType.Decimal, 9).Value = this.C147SWGC2;
            cmd.Parameters.Add("@C148SWGC3", System.Data.SqlDbType.Decimal, 9).Value = this.C148SWGC3;
            cmd.Parameters.Add("@C149SWGC4", System.Data.SqlDbType.Decimal, 9).Value = this.C149SWGC4;
            cmd.Parameters.Add("@C150SWGC5", System.Data.SqlDbType.Decimal, 9).Value = this.C150SWGC5;
            cmd.Parameters.Add("@C151SWGC6", System.Data.SqlDbType.Decimal, 9).Value = this.C151SWGC6;
            cmd.Parameters.Add("@C152SWGC7", System.Data.SqlDbType.Decimal, 9).Value = this.C152SWGC7;
            cmd.Parameters.Add("@C153SWGC8", System.Data.SqlDbType.Decimal, 9).Value = this.C153SWGC8;
            cmd.Parameters.Add("@C154SWGC9", System.Data.SqlDbType.Decimal, 9).Value = this.C154SWGC9;
            cmd.Parameters.Add("@C155SWGC10", System.Data.SqlDbType.Decimal, 9).Value = this.C155SWGC10;
            cmd.Parameters.Add("@C156SWGC11", System.Data.SqlDbType.Decimal, 9).Value = this.C156SWGC11;
            cmd.Parameters.Add("@C157SWGC12", System.Data.SqlDbType.Decimal, 9).Value = this.C157SWGC12;
            cmd.Parameters.Add("@C158SWGC13", System.Data.SqlDbType.Decimal, 9).Value = this.C158SWGC13;
            cmd.Parameters.Add("@C159SWGC14", System.Data.SqlDbType.Decimal, 9).Value = this.C159SWGC14;
            cmd.Parameters.Add("@C160SWGC15", System.Data.SqlDbType.Decimal, 9).Value = this.C160SWGC15;
            // The fifteen JCSS fields, C161 to C175, are Decimal with no precision or scale set.
            cmd.Parameters.Add("@C161JCSS1", System.Data.SqlDbType.Decimal, 9).Value = this.C161JCSS1;
            cmd.Parameters.Add("@C162JCSS2", System.Data.SqlDbType.Decimal, 9).Value = this.C162JCSS2;
            cmd.Parameters.Add("@C163JCSS3", System.Data.SqlDbType.Decimal, 9).Value = this.C163JCSS3;
            cmd.Parameters.Add("@C164JCSS4", System.Data.SqlDbType.Decimal, 9).Value = this.C164JCSS4;
            cmd.Parameters.Add("@C165JCSS5", System.Data.SqlDbType.Decimal, 9).Value = this.C165JCSS5;
            cmd.Parameters.Add("@C166JCSS6", System.Data.SqlDbType.Decimal, 9).Value = this.C166JCSS6;
            cmd.Parameters.Add("@C167JCSS7", System.Data.SqlDbType.Decimal, 9).Value = this.C167JCSS7;
            cmd.Parameters.Add("@C168JCSS8", System.Data.SqlDbType.Decimal, 9).Value = this.C168JCSS8;
            cmd.Parameters.Add("@C169JCSS9", System.Data.SqlDbType.Decimal, 9).Value = this.C169JCSS9;
            cmd.Parameters.Add("@C170JCSS10", System.Data.SqlDbType.Decimal, 9).Value = this.C170JCSS10;
            cmd.Parameters.Add("@C171JCSS11", System.Data.SqlDbType.Decimal, 9).Value = this.C171JCSS11;
            cmd.Parameters.Add("@C172JCSS12", System.Data.SqlDbType.Decimal, 9).Value = this.C172JCSS12;
            cmd.Parameters.Add("@C173JCSS13", System.Data.SqlDbType.Decimal, 9).Value = this.C173JCSS13;
            cmd.Parameters.Add("@C174JCSS14", System.Data.SqlDbType.Decimal, 9).Value = this.C174JCSS14;
            cmd.Parameters.Add("@C175JCSS15", System.Data.SqlDbType.Decimal, 9).Value = this.C175JCSS15;
            // The seven CBSR fields, C176 to C182, end the long Decimal run. The next fields
            // switch back to text and integer types.
            cmd.Parameters.Add("@C176CBSR1", System.Data.SqlDbType.Decimal, 9).Value = this.C176CBSR1;
            cmd.Parameters.Add("@C177CBSR2", System.Data.SqlDbType.Decimal, 9).Value = this.C177CBSR2;
            cmd.Parameters.Add("@C178CBSR3", System.Data.SqlDbType.Decimal, 9).Value = this.C178CBSR3;
            cmd.Parameters.Add("@C179CBSR4", System.Data.SqlDbType.Decimal, 9).Value = this.C179CBSR4;
            cmd.Parameters.Add("@C180CBSR5", System.Data.SqlDbType.Decimal, 9).Value = this.C180CBSR5;
            cmd.Parameters.Add("@C181CBSR6", System.Data.SqlDbType.Decimal, 9).Value = this.C181CBSR6;
            cmd.Parameters.Add("@C182CBSR7", System.Data.SqlDbType.Decimal, 9).Value = this.C182CBSR7;
            // C183XX1 and C184XX2 are VarChar(50). Values longer than 50 characters are truncated
            // on send.
            cmd.Parameters.Add("@C183XX1", System.Data.SqlDbType.VarChar, 50).Value = this.C183XX1;
            cmd.Parameters.Add("@C184XX2", System.Data.SqlDbType.VarChar, 50).Value = this.C184XX2;
            // The XMRY group mixes types. C185XMRY1 is Int, C186XMRY2 is VarChar capped at 20,
            // C187 to C192 are VarChar(50), and C193 to C201 are Int. Each binding must match its
            // own column.
            cmd.Parameters.Add("@C185XMRY1", System.Data.SqlDbType.Int, 4).Value = this.C185XMRY1;
            // C186XMRY2 is the only parameter here capped at 20 characters. Values over 20 are cut
            // to that length rather than rejected.
            cmd.Parameters.Add("@C186XMRY2", System.Data.SqlDbType.VarChar, 20).Value = this.C186XMRY2;
            cmd.Parameters.Add("@C187XMRY3", System.Data.SqlDbType.VarChar, 50).Value = this.C187XMRY3;
            cmd.Parameters.Add("@C188XMRY4", System.Data.SqlDbType.VarChar, 50).Value = this.C188XMRY4;
            cmd.Parameters.Add("@C189XMRY5", System.Data.SqlDbType.VarChar, 50).Value = this.C189XMRY5;
            cmd.Parameters.Add("@C190XMRY6", System.Data.SqlDbType.VarChar, 50).Value = this.C190XMRY6;
            cmd.Parameters.Add("@C191XMRY7", System.Data.SqlDbType.VarChar, 50).Value = this.C191XMRY7;
            cmd.Parameters.Add("@C192XMRY8", System.Data.SqlDbType.VarChar, 50).Value = this.C192XMRY8;
            // C193XMRY9 through C201XMRY17 are Int. Each property value must convert to a 32-bit
            // integer, or SqlClient throws when the command executes.
            cmd.Parameters.Add("@C193XMRY9", System.Data.SqlDbType.Int, 4).Value = this.C193XMRY9;
            cmd.Parameters.Add("@C194XMRY10", System.Data.SqlDbType.Int, 4).Value = this.C194XMRY10;
            cmd.Parameters.Add("@C195XMRY11", System.Data.SqlDbType.Int, 4).Value = this.C195XMRY11;
            cmd.Parameters.Add("@C196XMRY12", System.Data.SqlDbType.Int, 4).Value = this.C196XMRY12;
            cmd.Parameters.Add("@C197XMRY13", System.Data.SqlDbType.Int, 4).Value = this.C197XMRY13;
            cmd.Parameters.Add("@C198XMRY14", System.Data.SqlDbType.Int, 4).Value = this.C198XMRY14;
            cmd.Parameters.Add("@C199XMRY15", System.Data.SqlDbType.Int, 4).Value = this.C199XMRY15;
            cmd.Parameters.Add("@C200XMRY16", System.Data.SqlDbType.Int, 4).Value = this.C200XMRY16;
            cmd.Parameters.Add("@C201XMRY17", System.Data.SqlDbType.Int, 4).Value = this.C201XMRY17;
            // The six XMSB fields, C202 to C207, are Int parameters.
            cmd.Parameters.Add("@C202XMSB1", System.Data.SqlDbType.Int, 4).Value = this.C202XMSB1;
            cmd.Parameters.Add("@C203XMSB2", System.Data.SqlDbType.Int, 4).Value = this.C203XMSB2;
            cmd.Parameters.Add("@C204XMSB3", System.Data.SqlDbType.Int, 4).Value = this.C204XMSB3;
            cmd.Parameters.Add("@C205XMSB4", System.Data.SqlDbType.Int, 4).Value = this.C205XMSB4;
            cmd.Parameters.Add("@C206XMSB5", System.Data.SqlDbType.Int, 4).Value = this.C206XMSB5;
            cmd.Parameters.Add("@C207XMSB6", System.Data.SqlDbType.Int, 4).Value = this.C207XMSB6;
            // C208XMSX1 and C209XMSX2 are VarChar(50) text fields set between the integer XMSB
            // group and the decimal GYJH group.
            cmd.Parameters.Add("@C208XMSX1", System.Data.SqlDbType.VarChar, 50).Value = this.C208XMSX1;
            cmd.Parameters.Add("@C209XMSX2", System.Data.SqlDbType.VarChar, 50).Value = this.C209XMSX2;
            // The twelve GYJH fields, C210 to C221, are Decimal, with precision and scale taken
            // from each value.
            cmd.Parameters.Add("@C210GYJH1", System.Data.SqlDbType.Decimal, 9).Value = this.C210GYJH1;
            cmd.Parameters.Add("@C211GYJH2", System.Data.SqlDbType.Decimal, 9).Value = this.C211GYJH2;
            cmd.Parameters.Add("@C212GYJH3", System.Data.SqlDbType.Decimal, 9).Value = this.C212GYJH3;
            cmd.Parameters.Add("@C213GYJH4", System.Data.SqlDbType.Decimal, 9).Value = this.C213GYJH4;
            cmd.Parameters.Add("@C214GYJH5", System.Data.SqlDbType.Decimal, 9).Value = this.C214GYJH5;
            cmd.Parameters.Add("@C215GYJH6", System.Data.SqlDbType.Decimal, 9).Value = this.C215GYJH6;
            cmd.Parameters.Add("@C216GYJH7", System.Data.SqlDbType.Decimal, 9).Value = this.C216GYJH7;
            cmd.Parameters.Add("@C217GYJH8", System.Data.SqlDbType.Decimal, 9).Value = this.C217GYJH8;
            cmd.Parameters.Add("@C218GYJH9", System.Data.SqlDbType.Decimal, 9).Value = this.C218GYJH9;
            cmd.Parameters.Add("@C219GYJH10", System.Data.SqlDbType.Decimal, 9).Value = this.C219GYJH10;
            cmd.Parameters.Add("@C220GYJH11", System.Data.SqlDbType.Decimal, 9).Value = this.C220GYJH11;
            cmd.Parameters.Add("@C221GYJH12", System.Data.SqlDbType.Decimal, 9).Value = this.C221GYJH12;
            // The twelve LDSL fields, C222 to C233, are Int. They are the last columns of the
            // INSERT.
            cmd.Parameters.Add("@C222LDSL1", System.Data.SqlDbType.Int, 4).Value = this.C222LDSL1;
            cmd.Parameters.Add("@C223LDSL2", System.Data.SqlDbType.Int, 4).Value = this.C223LDSL2;
            cmd.Parameters.Add("@C224LDSL3", System.Data.SqlDbType.Int, 4).Value = this.C224LDSL3;
            cmd.Parameters.Add("@C225LDSL4", System.Data.SqlDbType.Int, 4).Value = this.C225LDSL4;
            cmd.Parameters.Add("@C226LDSL5", System.Data.SqlDbType.Int, 4).Value = this.C226LDSL5;
            cmd.Parameters.Add("@C227LDSL6", System.Data.SqlDbType.Int, 4).Value = this.C227LDSL6;
            cmd.Parameters.Add("@C228LDSL7", System.Data.SqlDbType.Int, 4).Value = this.C228LDSL7;
            cmd.Parameters.Add("@C229LDSL8", System.Data.SqlDbType.Int, 4).Value = this.C229LDSL8;
            cmd.Parameters.Add("@C230LDSL9", System.Data.SqlDbType.Int, 4).Value = this.C230LDSL9;
            cmd.Parameters.Add("@C231LDSL10", System.Data.SqlDbType.Int, 4).Value = this.C231LDSL10;
            cmd.Parameters.Add("@C232LDSL11", System.Data.SqlDbType.Int, 4).Value = this.C232LDSL11;
            // This is the 242nd and final binding, one for each column and placeholder above. That
            // count is far below SQL Server's per-command parameter limit, so the table can still
            // grow by columns without hitting it.
            cmd.Parameters.Add("@C233LDSL12", System.Data.SqlDbType.Int, 4).Value = this.C233LDSL12;

            // Both creating the database object and executing the insert happen inside this try.
            // Failures in either step go through the catch below.
            try
            {
                // The connection string is looked up by the name "Jalvovia" in the application
                // configuration. A missing entry throws here, before any SQL runs.
                Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase("Jalvovia");
                // The Enterprise Library Database attaches and opens a connection for cmd, runs
                // the INSERT and releases the connection afterwards. The returned row count is
                // discarded, so success is shown only by the absence of an exception. A single
                // INSERT statement either writes the whole row or nothing.
                db.ExecuteNonQuery(cmd);
            }
            catch (Exception e)
            {
                // The caught exception object is thrown again, so a configuration error, a type
                // conversion error or a constraint error all reach the caller of SaveToDb. Since
                // the only statement is one INSERT, there is no partial write to undo here.
                throw e;
            };
        }        
    }
}

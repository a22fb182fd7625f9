/*
 * Exercises the machine-management business objects against the Jalvovia database. Each test
 * builds a bill through NewBill, which sets the shared project D0101 and a function id. It then
 * commits the bill, keeps the object Commit returns, and checks the stored rows through Scalar or
 * through the matching query or report object. Every test removes what it wrote in a finally
 * block: the instance goes through Delete, and where a commit also fills ledger or record tables,
 * those rows go through direct SQL with Exec. The constructor and Dispose switch the thread
 * culture around each test.
 */
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using System.Linq;
using Jalvovia.Core;
using Jalvovia.MachineManageBiz;
using Jalvovia.MachineManageBiz.Query;
using Xunit;
using Database = Jalvovia.Core.Database;

namespace Jalvovia.Tests
{
    public class MachineManageBizTests : IDisposable
    {
        // Some records pass their dates as SmartDate text, which follows the culture the program runs under (zh-CN).
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        /// <summary>
        /// xUnit creates a new instance of this class for every test and calls Dispose after it, so
        /// each test runs under zh-CN. The culture captured by the field initializer, which runs
        /// before this body, is put back afterwards.
        /// </summary>
        public MachineManageBizTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = culture;
        }

        /// <summary>
        /// Every bill in this class gets project D0101 with the name 示例项目 and function TEST-JX
        /// here, which is why tests that read back a project or unit name compare with 示例项目.
        /// </summary>
        private static T NewBill<T>(string funName) where T : BaseInstanceBiz<T>
        {
            T bill = BaseInstanceBiz<T>.New();
            bill.PrjId = "D0101";
            bill.PrjName = "示例项目";
            bill.FunId = "TEST-JX";
            bill.FunName = funName;
            return bill;
        }

        private static object Scalar(string sql, string id)
        {
            Microsoft.Practices.EnterpriseLibrary.Data.Database db = Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory.CreateDatabase(Database.Jalvovia);
            System.Data.Common.DbCommand cmd = db.GetSqlStringCommand(sql);
            db.AddInParameter(cmd, "@ID", DbType.String, id);
            object value = db.ExecuteScalar(cmd);
            return value is DBNull ? null : value;
        }

        private static void Exec(string sql, string id)
        {
            Database.ExecuteNonQuery(Database.Jalvovia, sql, new[] { "ID" }, new object[] { id });
        }

        /// <summary>
        /// Gives an in-check bill with every field its commit requires. MatCode takes the first 8
        /// characters of the new id, so repeated runs do not share a machine code.
        /// </summary>
        private static MachineInCheckBiz NewInCheck()
        {
            MachineInCheckBiz bill = NewBill<MachineInCheckBiz>("机械进场验收");
            bill.MatName = "塔吊";
            bill.MatCode = "TD-" + bill.Id.Substring(0, 8);
            bill.MatType = "QTZ80";
            bill.Factory = "某机械厂";
            bill.ContractCode = "ZL-01";
            bill.UnitName = "租赁公司";
            return bill;
        }

        /// <summary>
        /// Follows a rented machine: the in-check commit puts it in the ledger as 作业, the out-check
        /// sets it to idle (闲置), and the use-unit query then holds one row linking both bills.
        /// </summary>
        [Fact]
        public void RentedMachineComesInAndGoesOut()
        {
            MachineInCheckBiz inCheck = NewInCheck();
            inCheck.ZLType = 1;
            // The two prices add up to 13.205, yet OtherMoney is expected to read 13.2, so the
            // total is not the plain full-precision sum.
            inCheck.SubList.Add(new OtherMoneyInfo { Price = 10.005m });
            inCheck.SubList.Add(new OtherMoneyInfo { Price = 3.2m });
            Assert.Equal(13.2m, inCheck.OtherMoney);
            try
            {
                // The ledger row and the in-check row share the in-check id, which is why the
                // lookups and the cleanup use inCheck.Id for both tables.
                inCheck = inCheck.Commit();
                Assert.Equal("作业", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@ID", inCheck.Id));
                Assert.Equal(13.2m, Convert.ToDecimal(Scalar("SELECT OtherPrice FROM JX_MachineINCheck WHERE ID=@ID", inCheck.Id)));

                TMachineOutCheckBiz outCheck = NewBill<TMachineOutCheckBiz>("机械退场");
                // MachineID and LinkId both point at the in-check id, the key of the ledger row
                // the out-check acts on.
                outCheck.MachineID = inCheck.Id;
                outCheck.LinkId = inCheck.Id;
                outCheck.ZLType = 0;
                outCheck.MatName = inCheck.MatName;
                outCheck.MatCode = inCheck.MatCode;
                outCheck.MatType = inCheck.MatType;
                outCheck.Factory = inCheck.Factory;
                outCheck.ContractCode = inCheck.ContractCode;
                outCheck = outCheck.Commit();
                // The bill instance is deleted before the checks. The assertions below expect the
                // ledger state and the JX_MachineOutCheck row keyed by outCheck.Id to stay in
                // place afterwards.
                BaseInstanceBiz<TMachineOutCheckBiz>.Delete(outCheck.Id);
                Assert.Equal("闲置", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@ID", inCheck.Id));
                Assert.Equal(inCheck.Id, Scalar("SELECT JxId FROM JX_MachineOutCheck WHERE ID=@ID", outCheck.Id));

                // Single fails unless exactly one use record exists for the machine; its UnitName
                // is the project name that NewBill set.
                MachineUseUnitQueryBiz use = MachineUseUnitQueryListBiz.GetByMachineId(inCheck.Id).Single();
                Assert.Equal(outCheck.Id, use.OutId);
                Assert.Equal("示例项目", use.UnitName);
            }
            finally
            {
                // Commit writes to several tables, so the ledger, in-check and out-check rows are
                // removed by id besides the instance. This runs in finally so that a failed
                // assertion does not leave them behind.
                BaseInstanceBiz<MachineInCheckBiz>.Delete(inCheck.Id);
                Exec("DELETE FROM JX_MachineList WHERE ID=@ID", inCheck.Id);
                Exec("DELETE FROM JX_MachineINCheck WHERE ID=@ID", inCheck.Id);
                Exec("DELETE FROM JX_MachineOutCheck WHERE JxId=@ID", inCheck.Id);
            }
        }

        [Fact]
        public void InCheckWithMissingFieldsIsRefused()
        {
            MachineInCheckBiz bill = NewInCheck();
            bill.MatCode = "";
            bill.ContractCode = "";

            // Commit throws a plain Exception whose message names each empty required field, comma
            // separated, in the order 设备编号 then 合同编码, before the fixed suffix.
            Exception ex = Assert.Throws<Exception>(() => bill.Commit());

            Assert.Equal("设备编号,合同编码, 为必填项。", ex.Message);
            // The refused commit is expected to store no instance at all.
            Assert.False(InstanceExistsCommand.Exists(bill.Id));
        }

        [Fact]
        public void TransferMovesLedgerMachineToTheUnit()
        {
            string machineId = Guid.NewGuid().ToString();
            // The machine is seeded straight into the ledger as working at project D0101 while it
            // belongs to unit D01, so a transfer to D01 returns it to its own unit.
            Database.ExecuteNonQuery(Database.Jalvovia, "INSERT INTO JX_MachineList (ID,PrjID,PrjName,UnitID,MatCode,MatName,MatState) VALUES (@ID,'D0101','示例项目','D01','JX-9','挖掘机','作业')",
                new[] { "ID" }, new object[] { machineId });
            JXTransferBillBiz bill = NewBill<JXTransferBillBiz>("机械调配");
            bill.Code = "DP-01";
            bill.UnitID = "D01";
            bill.UnitName = "总公司";
            bill.UserName = "admin";
            // There is one transfer line per machine. JXID ties the line to the seeded ledger row,
            // and ChargeMan is expected to reach Jx_MachineInUnitRecord.
            bill.SubList.Add(new JXTransferInfoBiz { JXID = machineId, MatCode = "JX-9", MatName = "挖掘机", UnitId = "D01", ChargeMan = "张三" });
            try
            {
                bill = bill.Commit();
                Assert.Equal("D01", Scalar("SELECT PrjID FROM JX_MachineList WHERE ID=@ID", machineId));
                // the machine is back at its own unit, so it is idle there
                Assert.Equal("闲置", Scalar("SELECT MatState FROM JX_MachineList WHERE ID=@ID", machineId));
                Assert.Equal("张三", Scalar("SELECT ChargeMan FROM Jx_MachineInUnitRecord WHERE JxId=@ID", machineId));

                MachineTransferQueryBiz row = MachineTransferQueryListBiz.GetByMachineId(machineId).Single();
                // The query shows the bill's unit as the receiving side and the machine's previous
                // project as the sending side.
                Assert.Equal("总公司", row.InUnitName);
                Assert.Equal("示例项目", row.OutUnitName);
            }
            finally
            {
                BaseInstanceBiz<JXTransferBillBiz>.Delete(bill.Id);
                Exec("DELETE FROM JX_MachineList WHERE ID=@ID", machineId);
                // JX_MachineTransfer_Sub rows are removed by the machine id, and the master row by
                // the bill id.
                Exec("DELETE FROM JX_MachineTransfer_Sub WHERE ID=@ID", machineId);
                Exec("DELETE FROM Jx_MachineInUnitRecord WHERE JxId=@ID", machineId);
                Exec("DELETE FROM JX_MachineTransfer WHERE ID=@ID", bill.Id);
            }
        }

        [Fact]
        public void MaintenanceRecordIsRewrittenOnEachCommitAndFoundByMachine()
        {
            // Commits the same record twice to show that a second commit replaces the sub rows
            // instead of adding to them: after two commits with one material line, exactly one sub
            // row is stored.
            MachineMaintainRecordBiz bill = NewBill<MachineMaintainRecordBiz>("机械保养");
            bill.JXId = Guid.NewGuid().ToString();
            bill.Code = "BY-01";
            bill.MatName = "装载机";
            bill.MaintainLevel = "一级";
            // CostMoney is a float, so the later comparison uses 120.5f, a value a float holds
            // exactly.
            bill.CostMoney = 120.5f;
            bill.SubList.Add(new MachineInfo { MatName = "机油", MatAmount = 2 });
            try
            {
                bill = bill.Commit();
                bill.Memo = "再次提交";
                bill = bill.Commit();

                // JXId is a fresh GUID, so the query by machine finds only this bill and Single
                // holds.
                MachineMaintainQueryBiz row = MachineMaintainQueryListBiz.GetByMachineId(bill.JXId).Single();
                Assert.Equal("一级", row.MaintainLevel);
                Assert.Equal(120.5f, row.CostMoney);
                Assert.Equal("再次提交", row.Memo);
                Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM JX_MachineMaintainRecord_Sub WHERE LinkID=@ID", bill.Id)));
            }
            finally
            {
                BaseInstanceBiz<MachineMaintainRecordBiz>.Delete(bill.Id);
            }
            // Sits outside finally, so it runs only when the body passed, and it checks that
            // Delete removed the master row.
            Assert.Null(Scalar("SELECT ID FROM JX_MachineMaintainRecord WHERE ID=@ID", bill.Id));
        }

        [Fact]
        public void PurchasePlanGivesFlowValuesAndIsListedInTheReport()
        {
            MachinePurchaseBiz bill = NewBill<MachinePurchaseBiz>("机械购置计划");
            // With no lines, the first flow value is the string "0".
            Assert.Equal("0", bill.ConditionValue1());
            bill.Code = "GZ-" + bill.Id.Substring(0, 8);
            bill.DeptName = "物资部";
            bill.SubList.Add(new MachinePurchaseInfo { MatName = "发电机", MatAmount = 1, MatPrice = 100.126, TotalPrice = 100.126 });
            bill.SubList.Add(new MachinePurchaseInfo { MatName = "水泵", MatAmount = 2, MatPrice = 25, TotalPrice = 50 });
            // The lines' total, 100.126 + 50 = 150.126, is given as "150.13" with two decimals.
            // ConditionValue2 gives "100.13", which matches the 100.126 line at two decimals.
            Assert.Equal("150.13", bill.ConditionValue1());
            Assert.Equal("100.13", bill.ConditionValue2());
            try
            {
                bill = bill.Commit();
                // Only PrjId is set before Execute. The report is expected to give one row per
                // line of the bill, so this code has two rows.
                MachinePurchasePlanQueryListBiz report = new MachinePurchasePlanQueryListBiz { PrjId = "D0101" };
                report.Execute();
                // The code carries the first 8 characters of the id, so the filter matches only
                // this run's rows.
                Assert.Equal(2, report.MasterDataset.Tables[0].Select("Code='" + bill.Code + "'").Length);
            }
            finally
            {
                BaseInstanceBiz<MachinePurchaseBiz>.Delete(bill.Id);
            }
        }

        // The year report of a single year (the period's begin and end in one year) lists that year's plans.
        [Fact]
        public void YearPurchasePlanIsListedInTheReportOfItsYear()
        {
            MachinePurchaseByYearBiz bill = NewBill<MachinePurchaseByYearBiz>("年度购置计划");
            bill.Code = "NG-" + bill.Id.Substring(0, 8);
            bill.DeptName = "物资部";
            // The plan's year is the current one, the year the report is expected to cover when
            // only PrjId is set.
            bill.Year = DateTime.Today.Year;
            bill.SubList.Add(new MachinePurchaseInfo { MatName = "发电机", MatAmount = 1, MatPrice = 100, TotalPrice = 100 });
            try
            {
                bill = bill.Commit();
                MachineYearPurchasePlanQueryListBiz report = new MachineYearPurchasePlanQueryListBiz { PrjId = "D0101" };
                report.Execute();
                // The bill has one line, so exactly one report row carries its code.
                Assert.Single(report.MasterDataset.Tables[0].Select("Code='" + bill.Code + "'"));
            }
            finally
            {
                BaseInstanceBiz<MachinePurchaseByYearBiz>.Delete(bill.Id);
            }
        }

        [Fact]
        public void PurchasePlanWithoutDeptIsRefused()
        {
            MachinePurchaseBiz bill = NewBill<MachinePurchaseBiz>("机械购置计划");
            bill.Code = "GZ-X";

            // Only Code is set, and the message names 申请部门 alone.
            Exception ex = Assert.Throws<Exception>(() => bill.Commit());

            Assert.Equal("申请部门, 为必填项。", ex.Message);
        }

        [Fact]
        public void AttachmentsOfAMachineAreListedByKind()
        {
            MachineAttachRecordBiz bill = NewBill<MachineAttachRecordBiz>("机械附件");
            bill.JXId = Guid.NewGuid().ToString();
            bill.DeptName = "机械队";
            bill.MatName = "吊车";
            bill.SubList1.Add(new MachineInfo { MatName = "吊钩", MatType = "5t", MatUnits = "个", MatAmount = 2 });
            bill.SubList3.Add(new MachineInfo { MatName = "使用说明书", MatAmount = 1 });
            try
            {
                bill = bill.Commit();
                // The bill's lists feed separate queries: the SubList1 line is found by
                // MachineAttach1QueryListBiz and the SubList3 line by MachineAttach2QueryListBiz,
                // while MachineAttach3QueryListBiz finds nothing for this machine.
                Assert.Equal("吊钩", MachineAttach1QueryListBiz.GetByMachineId(bill.JXId).Single().Name);
                Assert.Equal("使用说明书", MachineAttach2QueryListBiz.GetByMachineId(bill.JXId).Single().Name);
                Assert.Empty(MachineAttach3QueryListBiz.GetByMachineId(bill.JXId));
            }
            finally
            {
                BaseInstanceBiz<MachineAttachRecordBiz>.Delete(bill.Id);
            }
        }

        [Fact]
        public void AcceptanceCheckIsListedInTheReport()
        {
            MachineAcceptAndCheckBiz bill = NewBill<MachineAcceptAndCheckBiz>("验收检查");
            bill.Code = "YS-" + bill.Id.Substring(0, 8);
            bill.MatName = "混凝土泵";
            bill.OriginalValue = 350000m;
            bill.Environmental = "露天";
            try
            {
                bill = bill.Commit();
                // This report is created through New() rather than a constructor, and its results
                // are typed rows in ResultList instead of a DataSet.
                MachineAcceptAndCheckListBiz report = BaseInstanceBiz<MachineAcceptAndCheckListBiz>.New();
                report.PrjId = "D0101";
                report.Execute();
                // Picks the row by id, since the report holds every acceptance check of project
                // D0101.
                MachineAcceptAndCheckBiz row = report.ResultList.Single(r => r.Id == bill.Id);
                Assert.Equal("露天", row.Environmental);
                Assert.Equal(350000m, row.OriginalValue);
            }
            finally
            {
                BaseInstanceBiz<MachineAcceptAndCheckBiz>.Delete(bill.Id);
            }
        }

        [Fact]
        public void HazardCheckIsSavedWithItsItems()
        {
            MachineDangerItemCheckBiz bill = NewBill<MachineDangerItemCheckBiz>("机械隐患检查");
            bill.Code = "YH-01";
            bill.CheckMan = "李四";
            // FactoryId on the item is expected in the sub table's FactoryCode column, with MID
            // holding the bill id.
            bill.SubList.Add(new MachineDangerItemInfo { MatName = "塔吊", DangerLevel = 2, FactoryId = "F-1" });
            try
            {
                bill = bill.Commit();
                Assert.Equal("李四", Scalar("SELECT CheckMan FROM jx_MachineDangerItemCheck WHERE ID=@ID", bill.Id));
                Assert.Equal("F-1", Scalar("SELECT FactoryCode FROM jx_MachineDangerItemCheck_Sub WHERE MID=@ID", bill.Id));
            }
            finally
            {
                BaseInstanceBiz<MachineDangerItemCheckBiz>.Delete(bill.Id);
            }
            // After Delete, the sub rows keyed by MID are expected to be gone as well.
            Assert.Null(Scalar("SELECT ID FROM jx_MachineDangerItemCheck_Sub WHERE MID=@ID", bill.Id));
        }
        [Fact]
        public void OwnMachineIsRegisteredSelectedAndScrapped()
        {
            // An own machine (自有) that is idle shows in the selection list and drops out once its
            // state is 作业. When scrapped, it leaves the ledger and appears in the scrap report as
            // 报废.
            MachineListBiz machine = NewBill<MachineListBiz>("自购机械确认");
            machine.UnitId = "D0101";
            machine.UnitName = "示例项目";
            machine.MatName = "压路机";
            machine.MatCode = "YL-" + machine.Id.Substring(0, 8);
            machine.OriginalValue = 80000m;
            // Created before try so that finally can delete it by id whether or not it was
            // committed.
            MachineBaoFeiRecordBiz scrap = NewBill<MachineBaoFeiRecordBiz>("机械报废");
            try
            {
                machine = machine.Commit();
                // Filters for own, idle machines of D0101 with IsBack set. GetListData fills the
                // filter object and returns it, and it is then read as a collection of
                // MachineInfo.
                SelectMachineInfoListBiz idle = new SelectMachineInfoListBiz { PrjId = "D0101", ComeFrom = "自有", MatState = "闲置", IsBack = true };
                idle = CustomCodeList<SelectMachineInfoListBiz, MachineInfo>.GetListData(idle);
                Assert.Equal(80000m, idle.Single(m => m.Id == machine.Id).OriginalValue);

                // Reloads the stored machine and changes only its state, and UpdateMachineState is
                // expected to report success.
                MachineListBiz stored = MachineListBiz.GetMachineById(machine.Id);
                stored.MatState = "作业";
                Assert.True(stored.UpdateMachineState());
                // A fresh filter object is passed, and the machine, now working, must no longer be
                // listed.
                idle = CustomCodeList<SelectMachineInfoListBiz, MachineInfo>.GetListData(new SelectMachineInfoListBiz { PrjId = "D0101", ComeFrom = "自有", MatState = "闲置", IsBack = true });
                Assert.DoesNotContain(idle, m => m.Id == machine.Id);

                scrap.JXId = machine.Id;
                scrap.Code = "BF-01";
                scrap.MatName = machine.MatName;
                scrap.MatCode = machine.MatCode;
                scrap = scrap.Commit();
                // Committing the scrap bill removes the machine's ledger row.
                Assert.Null(Scalar("SELECT ID FROM JX_MachineList WHERE ID=@ID", machine.Id));
                MachineListReportQueryListBiz_BY report = BaseInstanceBiz<MachineListReportQueryListBiz_BY>.New();
                report.PrjId = "D0101";
                report.Execute();
                Assert.Equal("报废", report.ResultList.Single(r => r.Id == scrap.Id).MatState);
            }
            finally
            {
                BaseInstanceBiz<MachineBaoFeiRecordBiz>.Delete(scrap.Id);
                BaseInstanceBiz<MachineListBiz>.Delete(machine.Id);
                // A direct delete of the ledger row covers the case where the scrap commit never
                // ran.
                Exec("DELETE FROM JX_MachineList WHERE ID=@ID", machine.Id);
            }
        }

        [Fact]
        public void AccidentIsListedInTheMachineHistory()
        {
            MachineAccidentRecordBiz bill = NewBill<MachineAccidentRecordBiz>("机械事故");
            bill.JXId = Guid.NewGuid().ToString();
            bill.Code = "SG-01";
            bill.MatName = "塔吊";
            bill.Errormessage = "钢丝绳断股";
            bill.CostMoney = 3000f;
            try
            {
                bill = bill.Commit();
                MachineAccidentQueryBiz row = MachineAccidentQueryListBiz.GetByMachineId(bill.JXId).Single();
                Assert.Equal("钢丝绳断股", row.Errormessage);
                // BizDate is never set here, yet it is expected to carry today's date.
                Assert.Equal(DateTime.Today, row.BizDate.Date);
            }
            finally
            {
                BaseInstanceBiz<MachineAccidentRecordBiz>.Delete(bill.Id);
            }
        }
    }
}

/*
 * Exercises Core through a sample bill and the database helpers against the Jalvovia database.
 * CoreTestBill adds one validated field on BaseInstanceBiz, and NewBill fills in the fields every
 * test needs. The tests save, fetch, commit and delete that bill, then read its instance list row
 * and the existence check. The helper test writes, changes and finds a log row, then removes it in
 * finally, so a failed assertion leaves no row behind.
 */
using System;
using System.Linq;
using Jalvovia.Core;
using Xunit;
using Database = Jalvovia.Core.Database;

namespace Jalvovia.Tests
{
    /// <summary>A business form as the Biz parts write them, on Core's instance base class.</summary>
    [Serializable]
    public class CoreTestBill : BaseInstanceBiz<CoreTestBill>
    {
        /// <summary>
        /// Starts as an empty string, not null, so a new bill fails DoValidate until a name is set.
        /// </summary>
        private string _Name = "";

        public string Name
        {
            get { return _Name; }
            // Only a real change reaches PropertyHasChanged, and the first test shows that such a
            // change clears IsSaved on a saved bill.
            set { if (_Name != value) { _Name = value; PropertyHasChanged("Name"); } }
        }

        /// <summary>
        /// Throwing rather than returning false is what makes Commit fail with this message, and
        /// BrokenRuleRefusesCommit looks for 名称 in it.
        /// </summary>
        public override bool DoValidate()
        {
            if (string.IsNullOrEmpty(Name))
                throw new Exception("名称 为必填项。");
            return true;
        }

        protected override string GetDefaultInstanceName()
        {
            // With NewBill's values this gives 测试单[T-001], the name the instance list row must
            // show.
            return FunName + "[" + Code + "]";
        }
    }

    public class CoreTests
    {
        private static CoreTestBill NewBill(string name)
        {
            CoreTestBill bill = BaseInstanceBiz<CoreTestBill>.New();
            bill.PrjId = "D0101";
            bill.FunId = "TEST-CORE";
            bill.FunName = "测试单";
            bill.Code = "T-001";
            bill.Name = name;
            return bill;
        }

        [Fact]
        public void InstanceIsSavedFetchedAndCommitted()
        {
            // Save only, so the bill is stored but not committed, as the asserts on IsSaved and
            // IsCommited check.
            CoreTestBill bill = NewBill("第一张").Save();
            try
            {
                CoreTestBill loaded = BaseInstanceBiz<CoreTestBill>.Get(bill.Id);
                Assert.Equal("第一张", loaded.Name);
                Assert.Equal("T-001", loaded.Code);
                Assert.True(loaded.IsSaved);
                Assert.False(loaded.IsCommited);

                loaded.Name = "第一张改";
                Assert.False(loaded.IsSaved);
                Assert.True(loaded.Commit().IsCommited);

                // The list row is read by project and function id and picked by Id, so other bills
                // of the same function do not disturb it. Its KeyWord carries Code, and IsCommit
                // is 1 after Commit.
                InstanceItem row = AllInstanceModifyListBiz.GetByPrjIdAndFunId("D0101", "TEST-CORE").Single(i => i.Id == bill.Id);
                Assert.Equal("测试单[T-001]", row.Name);
                Assert.Equal("T-001", row.KeyWord);
                Assert.Equal(1, row.IsCommit);
                Assert.Equal("第一张改", BaseInstanceBiz<CoreTestBill>.Get(bill.Id).Name);
            }
            finally
            {
                BaseInstanceBiz<CoreTestBill>.Delete(bill.Id);
            }
            // Checked after finally, so this shows Delete removed the instance.
            Assert.False(InstanceExistsCommand.Exists(bill.Id));
        }

        [Fact]
        public void BrokenRuleRefusesCommit()
        {
            CoreTestBill bill = NewBill("");

            Exception ex = Assert.Throws<Exception>(() => bill.Commit());

            Assert.Contains("名称", ex.Message);
            // IsCommitAction false and no stored instance show that the failed validation stopped
            // the commit before anything was written.
            Assert.False(bill.IsCommitAction);
            Assert.False(InstanceExistsCommand.Exists(bill.Id));
        }

        [Fact]
        public void DatabaseHelpersInsertUpdateAndFindRows()
        {
            // The leading apostrophe makes the key carry a quote through insert, lookup, update
            // and delete, and twenty hex characters keep each run's key apart.
            string id = "T'" + Guid.NewGuid().ToString("N").Substring(0, 20);
            string[] columns = { "UserID", "LoginID", "UserName", "Action", "ActionTime" };
            try
            {
                Database.ExecuteNonQuery(Database.Jalvovia, Database.GetInsertSQLString("PSYS_User_Log", columns), columns,
                    new object[] { id, "test", null, "TEST", DateTime.Now.ToString() });
                Assert.True(Database.ExistRecordInTable(Database.Jalvovia, "PSYS_User_Log", "UserID", id, "Action", "TEST"));

                string[] changed = { "Action" };
                Database.ExecuteNonQuery(Database.Jalvovia, Database.GetUpdateSQLString("PSYS_User_Log", changed, "UserID", id),
                    changed, new object[] { "DONE" });
                // After the update the old Action value no longer matches, so this and the next
                // lookup together prove the row changed in place.
                Assert.False(Database.ExistRecordInTable(Database.Jalvovia, "PSYS_User_Log", "UserID", id, "Action", "TEST"));
                Assert.True(Database.ExistRecordInTable(Database.Jalvovia, "PSYS_User_Log", "UserID", id, "Action", "DONE"));

                // An empty SQL string is refused with ArgumentException.
                Assert.Throws<ArgumentException>(() => Database.ExecuteNonQuery(Database.Jalvovia, "", columns, new object[1]));
            }
            finally
            {
                Database.ExecuteNonQuery(Database.Jalvovia, "DELETE FROM PSYS_User_Log WHERE UserID=@UserID", new[] { "UserID" }, new object[] { id });
            }
            Assert.False(Database.ExistRecordInTable(Database.Jalvovia, "PSYS_User_Log", "UserID", id));
        }
    }
}

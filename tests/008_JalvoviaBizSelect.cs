/*
 * Tests for the BizSelect list and info classes. Each list test fills a criteria object, passes it
 * to the class's static GetListData and assigns the returned list back to the same variable, which
 * both carries the filter in and the rows out. Single records come from static by-id factories,
 * and the Manager classes are cleared before Fetch so that they cannot answer from rows an earlier
 * test left in them. Every expected value is a row of the seed script, so a change to that script
 * must change these asserts with it.
 */
using System.Linq;
using Jalvovia.BizSelect;
using Jalvovia.BizSelect.BaseInfo;
using Jalvovia.BizSelect.Contract;
using Jalvovia.Core;
using Xunit;

namespace Jalvovia.Tests
{
    // The lists that the BizSelect dialogs fetch, against the seed rows of db/008_JalvoviaBizSelect.sql.
    public class BizSelectTests
    {
        [Fact]
        public void DictionaryListsTheEntriesOfAClassAndFiltersByZJCodeForTheDocumentClass()
        {
            // The dictionary class is picked by Id alone; with no Flag set, every entry of the
            // class is expected.
            DictCodeSelectList list = new DictCodeSelectList();
            list.Id = "C000001000000001522173";
            list = DictCodeSelectList.GetListData(list);
            // The names are compared as an ordered array, so this also fixes the order in which
            // the query returns the entries.
            Assert.Equal(new[] { "米", "平方米", "吨" }, list.Select(c => c.Name).ToArray());
            Assert.Equal("M2", list[1].ZJCode);

            DictCodeSelectList docs = new DictCodeSelectList();
            docs.Id = "C000002000000001033208";
            // With Flag "2" on this class, exactly one entry is expected back, so the flag narrows
            // the class's entries rather than adding any.
            docs.Flag = "2";
            docs = DictCodeSelectList.GetListData(docs);
            Assert.Equal("管理文档", Assert.Single(docs).Name);
        }

        [Fact]
        public void ContractTypeDictionaryListsItsSeededEntries()
        {
            DictCodeSelectList list = new DictCodeSelectList();
            list.Id = "C000001000000000153506";
            list = DictCodeSelectList.GetListData(list);
            Assert.Equal(new[] { "施工总承包", "专业承包", "劳务分包" }, list.Select(c => c.Name).ToArray());
        }

        [Fact]
        public void CheckedDictionaryListIsEditableAndUnchecked()
        {
            CheckedDictCodeSelectList list = new CheckedDictCodeSelectList();
            list.Id = "C000001000000001522173";
            // The checked variant is filled through its own GetListData but over the same class Id
            // as the first test, so the same three entries are expected.
            list = CheckedDictCodeSelectList.GetListData(list);
            Assert.Equal(3, list.Count);
            Assert.True(list.AllowEdit);
            // Fresh from the fetch, no entry is ticked, even though the list is editable.
            Assert.DoesNotContain(list, c => c.Checked);
        }

        [Fact]
        public void QualifiedSubcontractorsComeFromTheProcedureAndFilterByType()
        {
            FenBaoInfos all = new FenBaoInfos();
            all.PrjId = "D0101";
            // FenBaoType "-1" returns both of the project's subcontractors, in id order, while "1"
            // below leaves one of them.
            all.FenBaoType = "-1";
            all = FenBaoInfos.GetListData(all);
            Assert.Equal(new[] { "FB0001", "FB0002" }, all.Select(f => f.Id).ToArray());
            Assert.Equal("张三", all[0].LinkMan);

            FenBaoInfos labour = new FenBaoInfos();
            labour.PrjId = "D0101";
            labour.FenBaoType = "1";
            labour = FenBaoInfos.GetListData(labour);
            Assert.Equal("宏达劳务公司", Assert.Single(labour).Name);
        }

        [Fact]
        public void SubcontractorByIdIsReadThroughTheDataContext()
        {
            // NewbyPrjId is given a subcontractor id here, and the result is a list holding just
            // that row. FB0003 is not among the D0101 rows above, so this read does not pass
            // through the project's qualified list.
            FenBaoInfos list = FenBaoInfos.NewbyPrjId("FB0003");
            FenBaoInfo info = Assert.Single(list);
            Assert.Equal("未审分包公司", info.Name);
            Assert.Equal("装饰", info.BuildArea);
        }

        [Fact]
        public void MaterialClassIsReadThroughTheDataContextAndAMissingOneThrows()
        {
            MatClassInfo info = MatClassInfo.NewMatClassInfo("MC0101");
            Assert.Equal("土方机械", info.Name);
            Assert.Equal("01", info.Pwbs);
            // An unknown id throws InvalidOperationException instead of returning null, so callers
            // must catch it or check the id first.
            Assert.Throws<System.InvalidOperationException>(() => MatClassInfo.NewMatClassInfo("none"));
        }

        [Fact]
        public void MachineClassesAreThoseWithMachinesBelowThemWithTheirParents()
        {
            // Cleared first, so the Fetch reads the database and not a list cached by another
            // test.
            MachineClassInfosManager.Clear();
            MachineClassInfos list = MachineClassInfosManager.Fetch();
            // Only two classes come back: the child that has machines below it and its parent, in
            // that order.
            Assert.Equal(new[] { "MC01", "MC0101" }, list.Select(c => c.Id).ToArray());
            Assert.True(list.IsReadOnly);
        }

        [Fact]
        public void MachineAndMachineClassAreReadById()
        {
            MachineInfo machine = MachineInfo.GetById("MI0001");
            Assert.Equal("挖掘机", machine.Name);
            Assert.Equal("台班", machine.Units);
            Assert.Equal("1m3", machine.Type);

            MachineClassInfo mc = MachineClassInfo.NewMachineClassInfo("MC0101");
            Assert.Equal("土方机械", mc.Name);
            Assert.Equal("01", mc.Pwbs);
        }

        [Fact]
        public void SupplierAndOwnersAreRead()
        {
            SupplierInfo supplier = SupplierInfo.GetSupplierInfo("SI0001");
            Assert.Equal("华建建材公司", supplier.Name);
            Assert.Equal("水泥钢材", supplier.ServiceContent);
            Assert.Equal("6222000011112222", supplier.BankAccount);

            // A fresh criteria object with no filter set still returns the single seeded owner.
            ProprietorInfos owners = ProprietorInfos.GetListData(new ProprietorInfos());
            Assert.Equal("甲级", Assert.Single(owners).Qualification);
        }

        [Fact]
        public void RationsAndLabourItemsOfAClassAreCachedAndHandedOutAsCopies()
        {
            // The cache is cleared, then filled by the first Fetch of class RC01.
            RationInfosManager.Clear();
            RationInfos rations = RationInfosManager.Fetch("RC01");
            Assert.Equal(new[] { 12.5, 6.25 }, rations.Select(r => r.Price).ToArray());
            // Two fetches of the same class give two different list objects, so a caller that
            // edits its list does not hold the cached one.
            Assert.NotSame(rations, RationInfosManager.Fetch("RC01"));

            ManInfosManager.Clear();
            ManInfo man = Assert.Single(ManInfosManager.Fetch("MC03"));
            Assert.Equal("普工", man.Name);
        }

        [Fact]
        public void ActivityIsReadById()
        {
            ActivityItemInfo info = ActivityItemInfo.GetById("AC0002");
            Assert.Equal("土方开挖", info.Name);
            Assert.Equal("机械开挖", info.Memo);
            string seen = null;
            // The handler reads Memo when it runs, so seeing the new value shows that the event is
            // raised after the value is stored.
            info.PropertyChanged += (s, e) => seen = info.Memo;
            info.Memo = "人工开挖";
            Assert.Equal("人工开挖", seen);
        }

        [Fact]
        public void OwnerContractsExceptProtocolLeaveOutFrameworkAgreementsAndUnsignedOnes()
        {
            YZContractInfos list = new YZContractInfos();
            list.PrjId = "D0101";
            // The ids are sorted before the compare because the list order is not fixed; the two
            // contracts of D0101 are expected.
            Assert.Equal(new[] { "YZ0001", "YZ0002" }, YZContractInfos.GetListData(list).Select(c => c.Id).OrderBy(s => s).ToArray());
            // The same criteria object goes to the static generic method, which keeps one of the
            // two contracts.
            YZContractInfos except = ContractInfos<YZContractInfos, ContractInfo>.GetContractInfosExceptProtocol(list);
            Assert.Equal(50000000m, Assert.Single(except).ContractMoney);
        }

        [Fact]
        public void SubcontractsFilterByTypeAndPurchaseContractsExceptProtocol()
        {
            FBContractInfos fb = new FBContractInfos();
            fb.PrjId = "D0101";
            // FBType 0 keeps one of the project's subcontracts.
            fb.FBType = 0;
            Assert.Equal("FBHT0002", Assert.Single(FBContractInfos.GetListData(fb)).Id);

            CGContractInfos cg = new CGContractInfos();
            cg.PrjId = "D0101";
            ContractInfo only = Assert.Single(ContractInfos<CGContractInfos, ContractInfo>.GetContractInfosExceptProtocol(cg));
            Assert.Equal("SI0001", only.YiFangId);
        }

        [Fact]
        public void LeaseContractsFilterByLeaseTypeAndName()
        {
            ZLContractInfos zl = new ZLContractInfos();
            zl.PrjId = "D0101";
            zl.ZLType = 2;
            Assert.Equal("ZLHT0002", Assert.Single(ZLContractInfos.GetListData(zl)).Id);

            QTContractInfos qt = new QTContractInfos();
            qt.PrjId = "D0101";
            qt.NameFilter = "检测";
            // NoFilter and JiaFangNameFilter are set to "none" and the row still comes back, so
            // for these seeds the name match on its own is enough to return it.
            qt.NoFilter = "none";
            qt.JiaFangNameFilter = "none";
            Assert.Equal("质检中心", Assert.Single(QTContractInfos.GetListData(qt)).YiFangName);
        }

        [Fact]
        public void ANameFilterAloneNarrowsTheContractLists()
        {
            FBContractInfos fb = new FBContractInfos();
            fb.PrjId = "D0101";
            // Only NameFilter is set, and it alone narrows the subcontracts to one.
            fb.NameFilter = "土方";
            Assert.Equal("FBHT0001", Assert.Single(FBContractInfos.GetListData(fb)).Id);

            ZLContractInfos zl = new ZLContractInfos();
            zl.PrjId = "D0101";
            zl.NameFilter = "脚手架";
            Assert.Equal("ZLHT0002", Assert.Single(ZLContractInfos.GetListData(zl)).Id);
        }

        [Fact]
        public void MainContractsExceptProtocolComeFromTheMainContractTable()
        {
            CBContractInfos cb = new CBContractInfos();
            cb.PrjId = "D0101";
            // The main-contract list, filtered the same way, keeps one contract, and its
            // YiFangName is read from that table.
            ContractInfo only = Assert.Single(ContractInfos<CBContractInfos, ContractInfo>.GetContractInfosExceptProtocol(cb));
            Assert.Equal("CBHT0001", only.Id);
            Assert.Equal("项目部", only.YiFangName);
        }

        [Fact]
        public void PurchaseContractsComeFromTheirProcedures()
        {
            CGContractInfosEx list = new CGContractInfosEx();
            list.PrjId = "D0101";
            // The Ex list returns both purchase contracts of D0101, where the except-protocol list
            // above kept only one.
            Assert.Equal(2, CGContractInfosEx.GetListData(list).Count);

            CGContractInfo one = CGContractInfo.GetById("CGHT0001");
            Assert.Equal("华建建材公司", one.YiFangName);
            Assert.Equal("SI0001", one.YiFangId);
        }

        [Fact]
        public void OwnerCertificatesLeaveOutThoseInABudgetBook()
        {
            YZCertificateQueryInfo yz = Assert.Single(YZCertificateQueryInfoList.GetByContractId("YZ0001"));
            Assert.Equal("CE0001", yz.Id);
            // The confirm date is compared as a full DateTime, so it must come back with no time
            // part.
            Assert.Equal(new System.DateTime(2024, 6, 20), yz.ConfirmDate);

            FBCertificateQueryInfo fb = Assert.Single(FBCertificateQueryInfoList.GetByContractId("FBHT0001"));
            Assert.Equal("分包现场签证", fb.Content);
        }
    }
}

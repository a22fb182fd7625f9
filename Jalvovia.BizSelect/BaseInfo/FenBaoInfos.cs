/*
 * Loads lists of FenBaoInfo subcontractor rows from the Jalvovia LINQ data context through CSLA
 * data portal calls, and defines CheckedCodeInfo, a code item with a selectable flag.
 * NewFenBaoInfos returns an empty editable list, and NewbyPrjId loads the rows whose Id equals the
 * given value. A fetch that takes another FenBaoInfos reads its PrjId and FenBaoType to load the
 * qualified subcontractors of a project. Each loading method turns off list change events while
 * rows are added and turns them back on afterwards.
 */
using Csla;
using Csla.Data;
using System.Collections.Generic;
using System.Linq;
using System;
using Jalvovia.Core;

namespace Jalvovia.BizSelect.BaseInfo
{
    /// <summary>
    /// 分包单位， 所有可选的。
    /// </summary>
    [Serializable]
    public class FenBaoInfos : CustomCodeList<FenBaoInfos, FenBaoInfo>
    {
        string _FenBaoType;
        string _PrjId;

        /// <summary>
        /// Read by DataPortal_Fetch(FenBaoInfos) when this instance is passed as the criteria; the
        /// value "-1" means no type filter.
        /// </summary>
        public string FenBaoType
        {
            get { return _FenBaoType; }
            set { _FenBaoType = value; }
        }

        public string PrjId
        {
            get { return _PrjId; }
            set { _PrjId = value; }
        }

        string filter;
        public string Filter
        {
            get { return filter; }
            set { filter = value; }
        }

        public static FenBaoInfos NewFenBaoInfos()
        {            
            // Fetch without criteria runs the parameterless DataPortal_Fetch, which loads nothing,
            // so the result is an empty list open for edits.
            return DataPortal.Fetch<FenBaoInfos>();
        }

        public static FenBaoInfos NewbyPrjId(string id)
        {
            // The value is matched against FenBaoData.Id, not a project column, so only rows whose
            // Id equals it are loaded.
            return DataPortal.Create<FenBaoInfos>
             (new SingleCriteria<FenBaoInfos, string>(id)); 
        }

        public FenBaoInfos()
        {
            this.IsReadOnly = false;
        }

        [RunLocal]
        protected void DataPortal_Fetch()
        {
            this.IsReadOnly = false;
        }

        protected void DataPortal_Create(SingleCriteria<FenBaoInfos, String> Criteria)
        {
            this.IsReadOnly = false;
            ((IListBindingList)this).RaiseListChangedEvents = false;
            using (var ctx = ContextManager<DataBaseInfoDataContext>.GetManager("Jalvovia"))
            {
            
                var fenBaoInfos = from r in ctx.DataContext.FenBaoData where r.Id == Criteria.Value
                                  select new FenBaoInfo(
                                   r.Id, r.Code, r.Name, r.LinkMan,r.Tel,
                                   r.BuildArea,r.PatentNo, r.Principal, r.Bank,
                                   r.BankAccount, r.Address);
                this.AddRange(fenBaoInfos);
            }
            ((IListBindingList)this).RaiseListChangedEvents = true;
        }
        

        //获取和合格所有分包。
        protected void DataPortal_Fetch(FenBaoInfos list)
        {
            this.IsReadOnly = false;
            ((IListBindingList)this).RaiseListChangedEvents = false;
            using (var ctx = ContextManager<DataBaseInfoDataContext>.GetManager("Jalvovia"))
            {
                // This overload passes FBType to FenBaoInfo as a string, so the type filter below
                // can compare it with FenBaoType.
                IEnumerable<FenBaoInfo> fenBaoInfos = from r in ctx.DataContext.GetHeGeFenbao(list.PrjId)
                                  select new FenBaoInfo(
                                   r.Id, r.Code, r.Name, r.LinkMan,r.Tel,
                                    r.BuildArea,r.PatentNo, r.Principal, r.Bank,
                                   r.BankAccount, r.Address, r.FBType.ToString());
                // Example: FenBaoType "2" keeps rows whose FBType.ToString() is "2", while "-1"
                // keeps all of them; the Where is added to the query before AddRange enumerates
                // it.
                if (list.FenBaoType != "-1")//-1 读出所有的。
                {
                    fenBaoInfos = fenBaoInfos.Where(c => c.FenBaoType == list.FenBaoType);
                }


                this.AddRange(fenBaoInfos);
            }
            ((IListBindingList)this).RaiseListChangedEvents = true;
        }
    }

    [Serializable]
    public class CheckedCodeInfo : CustomCodeInfo<CheckedCodeInfo>
    {

        /// <summary>
        /// Selection flag, false for a new item and not set by either constructor.
        /// </summary>
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; }
        }
        bool _Checked
         = false;
        public CheckedCodeInfo(string id, string code, string name)
        {
            this.Id = id;
            this.Code = code;
            this.Name = name;

        }

        public CheckedCodeInfo()
        {
        }

    }
}

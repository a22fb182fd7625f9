/*
 * Offers pick lists of FBContractInfos contracts for one project. Each constructor fills an
 * FBContractInfos filter with PrjId, and some also set FBType. It then loads ContractInfo rows
 * into _list. Where an ExceptProtocol flag is taken, true switches the query to
 * GetContractInfosExceptProtocol and false uses the ordinary list query. The classes differ only
 * in which FBType value they fix, if any.
 */
using Jalvovia.Core;
using Jalvovia.BizSelect.Contract;
namespace Jalvovia.Dlg.Contract
{
    public class SelectFenbaoContractDlg : SimpleSelectDlg<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectFenbaoContractDlg(string PrjId)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(fbcis);
        }


        /// <summary>
        /// With ExceptProtocol false this gives the same list as the one-argument constructor.
        /// </summary>
        public SelectFenbaoContractDlg(string PrjId,bool ExceptProtocol)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            if (ExceptProtocol)
                _list = FBContractInfos.GetContractInfosExceptProtocol(fbcis);
            else
                _list = CustomCodeList<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(fbcis);
        }
    }
    /// <summary>
    /// Like the one-argument SelectFenbaoContractDlg, but the filter also fixes FBType to 1.
    /// </summary>
    public class SelectFenBaoContractDlg_Lw : SimpleSelectDlg<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectFenBaoContractDlg_Lw(string PrjId)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            fbcis.FBType=1;
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(fbcis);
        }
    }
    /// <summary>
    /// Like SelectFenBaoContractDlg_Lw, but with FBType 0.
    /// </summary>
    public class SelectFenBaoContractDlg_ZY : SimpleSelectDlg<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectFenBaoContractDlg_ZY(string PrjId)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            fbcis.FBType = 0;
            _list = CustomCodeList<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>.GetListData(fbcis);
        }
    }

    /// <summary>
    /// FBType is fixed to 1 and ExceptProtocol picks the query. The list query here is called
    /// through FBContractInfos directly rather than through CustomCodeList.
    /// </summary>
    public class SelectFenBaoContractDlgEx_Lw : SimpleSelectDlg<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectFenBaoContractDlgEx_Lw(string PrjId, bool ExceptProtocol)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            fbcis.FBType = 1;
            if (ExceptProtocol)
                _list = Jalvovia.BizSelect.Contract.FBContractInfos.GetContractInfosExceptProtocol(fbcis);
            else
                _list = Jalvovia.BizSelect.Contract.FBContractInfos.GetListData(fbcis);
        }
    }

    /// <summary>
    /// Same as SelectFenBaoContractDlgEx_Lw except that FBType is fixed to 0.
    /// </summary>
    public class SelectFenBaoContractDlgEx_ZY : SimpleSelectDlg<Jalvovia.BizSelect.Contract.FBContractInfos, Jalvovia.BizSelect.Contract.ContractInfo>
    {
        public SelectFenBaoContractDlgEx_ZY(string PrjId, bool ExceptProtocol)
        {
            FBContractInfos fbcis = new FBContractInfos();
            fbcis.PrjId = PrjId;
            fbcis.FBType = 0;
            if (ExceptProtocol)
                _list = Jalvovia.BizSelect.Contract.FBContractInfos.GetContractInfosExceptProtocol(fbcis);
            else
                _list = Jalvovia.BizSelect.Contract.FBContractInfos.GetListData(fbcis);
        }
    }
}

/*
 * Small interfaces that let shared code work with any business object through a single shape. They
 * read report, confirm, build, contract or subject money, get and set Price or Price1, and carry
 * the paper version fields. Others expose a QDResItemList sublist, or load one on demand through
 * LoadSubList together with a SubListLoaded flag the caller can read and set.
 */
namespace Jalvovia.CostAndPreBalanceBiz
{
    public interface IReportMoney
    {
        double ReportMoney
        {
            get;
        }
    }

    public interface IConfirmMoney
    {
        double ConfirmMoney
        {
            get;
        }
    }

    public interface IPrice
    {
        double Price
        {
            get;
            set;
        }
    }

    public interface IPrice1
    {
        double Price1
        {
            get;
            set;
        }
    }
    public interface IPaperVersion
    {
        string PaperVersion { get; set; }
        string MaxVersion { get; set; }
        string PaperId { get; set; }
        string PaperChangeNo { get; set; }
        string PaperCode { get; set; }
        string PaperName { get; set; }
        string PaperSection { get; set; }
    }


    public interface IBuildMoney
    {
        double BuildMoney { get; }
    }

    public interface IContractMoney
    {
        double ContractMoney { get; }
    }
    public interface IQDSubList
    {
        QDResItemList SubList { get; }      
    }

    public interface ILoadSubList
    {
        void LoadSubList();
        bool SubListLoaded { get; set; }  
    }

    public interface ISubjectMoney
    {
        double SubjectMoney { get; }
    }
}

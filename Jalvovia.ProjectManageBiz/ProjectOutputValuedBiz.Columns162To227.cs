using Jalvovia.Core.Interface;
using Jalvovia.Core;
using Csla;
using Jalvovia.BizSelect;

/// <summary>
/// 工程产值表 业务实体
/// </summary>
namespace Jalvovia.ProjectManageBiz
{
    public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
    {
        /// <summary>
        /// 产值（年度计划-受托）2月
        /// </summary>
        public decimal? C162JCSS2 { get { return _C162JCSS2; } set { if (_C162JCSS2 != value) { _C162JCSS2 = value; PropertyHasChanged("C162JCSS2"); } } }

        /// <summary>
        /// 产值（年度计划-受托）3月
        /// </summary>
        public decimal? C163JCSS3 { get { return _C163JCSS3; } set { if (_C163JCSS3 != value) { _C163JCSS3 = value; PropertyHasChanged("C163JCSS3"); } } }

        /// <summary>
        /// 产值（年度计划-受托）4月
        /// </summary>
        public decimal? C164JCSS4 { get { return _C164JCSS4; } set { if (_C164JCSS4 != value) { _C164JCSS4 = value; PropertyHasChanged("C164JCSS4"); } } }

        /// <summary>
        /// 产值（年度计划-受托）5月
        /// </summary>
        public decimal? C165JCSS5 { get { return _C165JCSS5; } set { if (_C165JCSS5 != value) { _C165JCSS5 = value; PropertyHasChanged("C165JCSS5"); } } }

        /// <summary>
        /// 产值（年度计划-受托）6月
        /// </summary>
        public decimal? C166JCSS6 { get { return _C166JCSS6; } set { if (_C166JCSS6 != value) { _C166JCSS6 = value; PropertyHasChanged("C166JCSS6"); } } }

        /// <summary>
        /// 产值（年度计划-受托）7月
        /// </summary>
        public decimal? C167JCSS7 { get { return _C167JCSS7; } set { if (_C167JCSS7 != value) { _C167JCSS7 = value; PropertyHasChanged("C167JCSS7"); } } }

        /// <summary>
        /// 产值（年度计划-受托）8月
        /// </summary>
        public decimal? C168JCSS8 { get { return _C168JCSS8; } set { if (_C168JCSS8 != value) { _C168JCSS8 = value; PropertyHasChanged("C168JCSS8"); } } }

        /// <summary>
        /// 产值（年度计划-受托）9月
        /// </summary>
        public decimal? C169JCSS9 { get { return _C169JCSS9; } set { if (_C169JCSS9 != value) { _C169JCSS9 = value; PropertyHasChanged("C169JCSS9"); } } }

        /// <summary>
        /// 产值（年度计划-受托）10月
        /// </summary>
        public decimal? C170JCSS10 { get { return _C170JCSS10; } set { if (_C170JCSS10 != value) { _C170JCSS10 = value; PropertyHasChanged("C170JCSS10"); } } }

        /// <summary>
        /// 产值（年度计划-受托）11月
        /// </summary>
        public decimal? C171JCSS11 { get { return _C171JCSS11; } set { if (_C171JCSS11 != value) { _C171JCSS11 = value; PropertyHasChanged("C171JCSS11"); } } }

        /// <summary>
        /// 产值（年度计划-受托）12月
        /// </summary>
        public decimal? C172JCSS12 { get { return _C172JCSS12; } set { if (_C172JCSS12 != value) { _C172JCSS12 = value; PropertyHasChanged("C172JCSS12"); } } }

        /// <summary>
        /// 产值（年度计划-受托）第13月
        /// </summary>
        public decimal? C173JCSS13 { get { return _C173JCSS13; } set { if (_C173JCSS13 != value) { _C173JCSS13 = value; PropertyHasChanged("C173JCSS13"); } } }

        /// <summary>
        /// 产值（年度计划-受托）总计
        /// </summary>
        public decimal? C174JCSS14 { get { return C162JCSS2 + C163JCSS3 + C164JCSS4 +
                                C165JCSS5 + C166JCSS6 + C167JCSS7 + C168JCSS8 + C169JCSS9 + C170JCSS10 + 
                                C171JCSS11 + C172JCSS12 + C173JCSS13; } set { if (_C174JCSS14 != value) { } } }

        /// <summary>
        /// 合计（本年累计）
        /// </summary>
        public decimal? C175JCSS15 { get { return C174JCSS14 + C161JCSS1; } set { if (_C175JCSS15 != value) { } } }

        /// <summary>
        /// 产值（年度计划-施工）1月
        /// </summary>
        public decimal? C176CBSR1 { get { return _C176CBSR1; } set { if (_C176CBSR1 != value) { _C176CBSR1 = value; PropertyHasChanged("C176CBSR1"); } } }

        /// <summary>
        /// 产值（年度计划-施工）2月
        /// </summary>
        public decimal? C177CBSR2 { get { return _C177CBSR2; } set { if (_C177CBSR2 != value) { _C177CBSR2 = value; PropertyHasChanged("C177CBSR2"); } } }

        /// <summary>
        /// 产值（年度计划-施工）3月
        /// </summary>
        public decimal? C178CBSR3 { get { return _C178CBSR3; } set { if (_C178CBSR3 != value) { _C178CBSR3 = value; PropertyHasChanged("C178CBSR3"); } } }

        /// <summary>
        /// 产值（年度计划-施工）4月
        /// </summary>
        public decimal? C179CBSR4 { get { return _C179CBSR4; } set { if (_C179CBSR4 != value) { _C179CBSR4 = value; PropertyHasChanged("C179CBSR4"); } } }

        /// <summary>
        /// 产值（年度计划-施工）5月
        /// </summary>
        public decimal? C180CBSR5 { get { return _C180CBSR5; } set { if (_C180CBSR5 != value) { _C180CBSR5 = value; PropertyHasChanged("C180CBSR5"); } } }

        /// <summary>
        /// 产值（年度计划-施工）6月
        /// </summary>
        public decimal? C181CBSR6 { get { return C177CBSR2 + C178CBSR3 + C179CBSR4 + 
                                C180CBSR5 ; } set { if (_C181CBSR6 != value) { } } }

        /// <summary>
        /// 产值（年度计划-施工）总计
        /// </summary>
        public decimal? C182CBSR7 { get { return C176CBSR1 + C181CBSR6; } set { if (_C182CBSR7 != value) { } } }

        /// <summary>
        /// 备用1
        /// </summary>
        public string C183XX1 { get { return _C183XX1; } set { if (_C183XX1 != value) { _C183XX1 = value; PropertyHasChanged("C183XX1"); } } }

        /// <summary>
        /// 备用2
        /// </summary>
        public string C184XX2 { get { return _C184XX2; } set { if (_C184XX2 != value) { _C184XX2 = value; PropertyHasChanged("C184XX2"); } } }

        /// <summary>
        /// 项目认领-年度产值计划1月
        /// </summary>
        public int? C185XMRY1 { get { return _C185XMRY1; } set { if (_C185XMRY1 != value) { _C185XMRY1 = value; PropertyHasChanged("C185XMRY1"); } } }

        /// <summary>
        /// 项目认领-年度产值计划2月
        /// </summary>
        public string C186XMRY2 { get { return _C186XMRY2; } set { if (_C186XMRY2 != value) { _C186XMRY2 = value; PropertyHasChanged("C186XMRY2"); } } }

        /// <summary>
        /// 项目认领-年度产值计划3月
        /// </summary>
        public string C187XMRY3 { get { return _C187XMRY3; } set { if (_C187XMRY3 != value) { _C187XMRY3 = value; PropertyHasChanged("C187XMRY3"); } } }

        /// <summary>
        /// 项目认领-年度产值计划4月
        /// </summary>
        public string C188XMRY4 { get { return _C188XMRY4; } set { if (_C188XMRY4 != value) { _C188XMRY4 = value; PropertyHasChanged("C188XMRY4"); } } }

        /// <summary>
        /// 项目认领-年度产值计划5月
        /// </summary>
        public string C189XMRY5 { get { return _C189XMRY5; } set { if (_C189XMRY5 != value) { _C189XMRY5 = value; PropertyHasChanged("C189XMRY5"); } } }

        /// <summary>
        /// 项目认领-年度产值计划6月
        /// </summary>
        public string C190XMRY6 { get { return _C190XMRY6; } set { if (_C190XMRY6 != value) { _C190XMRY6 = value; PropertyHasChanged("C190XMRY6"); } } }

        /// <summary>
        /// 项目认领-年度产值计划7月
        /// </summary>
        public string C191XMRY7 { get { return _C191XMRY7; } set { if (_C191XMRY7 != value) { _C191XMRY7 = value; PropertyHasChanged("C191XMRY7"); } } }

        /// <summary>
        /// 项目认领-年度产值计划8月
        /// </summary>
        public string C192XMRY8 { get { return _C192XMRY8; } set { if (_C192XMRY8 != value) { _C192XMRY8 = value; PropertyHasChanged("C192XMRY8"); } } }

        /// <summary>
        /// 项目认领-年度产值计划9月
        /// </summary>
        public int? C193XMRY9 { get { return _C193XMRY9; } set { if (_C193XMRY9 != value) { _C193XMRY9 = value; PropertyHasChanged("C193XMRY9"); } } }

        /// <summary>
        /// 项目认领-年度产值计划10月
        /// </summary>
        public int? C194XMRY10 { get { return _C194XMRY10; } set { if (_C194XMRY10 != value) { _C194XMRY10 = value; PropertyHasChanged("C194XMRY10"); } } }

        /// <summary>
        /// 项目认领-年度产值计划11月
        /// </summary>
        public int? C195XMRY11 { get { return _C195XMRY11; } set { if (_C195XMRY11 != value) { _C195XMRY11 = value; PropertyHasChanged("C195XMRY11"); } } }

        /// <summary>
        /// 项目认领-年度产值计划12月
        /// </summary>
        public int? C196XMRY12 { get { return _C196XMRY12; } set { if (_C196XMRY12 != value) { _C196XMRY12 = value; PropertyHasChanged("C196XMRY12"); } } }

        /// <summary>
        /// 项目认领-年度产值计划第13月
        /// </summary>
        public int? C197XMRY13 { get { return _C197XMRY13; } set { if (_C197XMRY13 != value) { _C197XMRY13 = value; PropertyHasChanged("C197XMRY13"); } } }

        /// <summary>
        /// 项目认领-年度产值计划总计
        /// </summary>
        public int? C198XMRY14 { get { return _C198XMRY14; } set { if (_C198XMRY14 != value) { _C198XMRY14 = value; PropertyHasChanged("C198XMRY14"); } } }

        /// <summary>
        /// 项目认领-年度产值计划合计（本年累计）
        /// </summary>
        public int? C199XMRY15 { get { return _C199XMRY15; } set { if (_C199XMRY15 != value) { _C199XMRY15 = value; PropertyHasChanged("C199XMRY15"); } } }

        /// <summary>
        /// 备用3
        /// </summary>
        public int? C200XMRY16 { get { return _C200XMRY16; } set { if (_C200XMRY16 != value) { _C200XMRY16 = value; PropertyHasChanged("C200XMRY16"); } } }

        /// <summary>
        /// 备用4
        /// </summary>
        public int? C201XMRY17 { get { return _C201XMRY17; } set { if (_C201XMRY17 != value) { _C201XMRY17 = value; PropertyHasChanged("C201XMRY17"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值1月
        /// </summary>
        public int? C202XMSB1 { get { return _C202XMSB1; } set { if (_C202XMSB1 != value) { _C202XMSB1 = value; PropertyHasChanged("C202XMSB1"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值2月
        /// </summary>
        public int? C203XMSB2 { get { return _C203XMSB2; } set { if (_C203XMSB2 != value) { _C203XMSB2 = value; PropertyHasChanged("C203XMSB2"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值3月
        /// </summary>
        public int? C204XMSB3 { get { return _C204XMSB3; } set { if (_C204XMSB3 != value) { _C204XMSB3 = value; PropertyHasChanged("C204XMSB3"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值4月
        /// </summary>
        public int? C205XMSB4 { get { return _C205XMSB4; } set { if (_C205XMSB4 != value) { _C205XMSB4 = value; PropertyHasChanged("C205XMSB4"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值5月
        /// </summary>
        public int? C206XMSB5 { get { return _C206XMSB5; } set { if (_C206XMSB5 != value) { _C206XMSB5 = value; PropertyHasChanged("C206XMSB5"); } } }

        /// <summary>
        /// 项目实绩-上月累计产值6月
        /// </summary>
        public int? C207XMSB6 { get { return _C207XMSB6; } set { if (_C207XMSB6 != value) { _C207XMSB6 = value; PropertyHasChanged("C207XMSB6"); } } }

        /// <summary>
        /// 备用5
        /// </summary>
        public string C208XMSX1 { get { return _C208XMSX1; } set { if (_C208XMSX1 != value) { _C208XMSX1 = value; PropertyHasChanged("C208XMSX1"); } } }

        /// <summary>
        /// 备用6
        /// </summary>
        public string C209XMSX2 { get { return _C209XMSX2; } set { if (_C209XMSX2 != value) { _C209XMSX2 = value; PropertyHasChanged("C209XMSX2"); } } }

        /// <summary>
        /// 各阶段实际计划1月
        /// </summary>
        public decimal? C210GYJH1 { get { return _C210GYJH1; } set { if (_C210GYJH1 != value) { _C210GYJH1 = value; PropertyHasChanged("C210GYJH1"); } } }

        /// <summary>
        /// 各阶段实际计划2月
        /// </summary>
        public decimal? C211GYJH2 { get { return _C211GYJH2; } set { if (_C211GYJH2 != value) { _C211GYJH2 = value; PropertyHasChanged("C211GYJH2"); } } }

        /// <summary>
        /// 各阶段实际计划3月
        /// </summary>
        public decimal? C212GYJH3 { get { return _C212GYJH3; } set { if (_C212GYJH3 != value) { _C212GYJH3 = value; PropertyHasChanged("C212GYJH3"); } } }

        /// <summary>
        /// 各阶段实际计划4月
        /// </summary>
        public decimal? C213GYJH4 { get { return _C213GYJH4; } set { if (_C213GYJH4 != value) { _C213GYJH4 = value; PropertyHasChanged("C213GYJH4"); } } }

        /// <summary>
        /// 各阶段实际计划5月
        /// </summary>
        public decimal? C214GYJH5 { get { return _C214GYJH5; } set { if (_C214GYJH5 != value) { _C214GYJH5 = value; PropertyHasChanged("C214GYJH5"); } } }

        /// <summary>
        /// 各阶段实际计划6月
        /// </summary>
        public decimal? C215GYJH6 { get { return _C215GYJH6; } set { if (_C215GYJH6 != value) { _C215GYJH6 = value; PropertyHasChanged("C215GYJH6"); } } }

        /// <summary>
        /// 各阶段实际计划7月
        /// </summary>
        public decimal? C216GYJH7 { get { return _C216GYJH7; } set { if (_C216GYJH7 != value) { _C216GYJH7 = value; PropertyHasChanged("C216GYJH7"); } } }

        /// <summary>
        /// 各阶段实际计划8月
        /// </summary>
        public decimal? C217GYJH8 { get { return _C217GYJH8; } set { if (_C217GYJH8 != value) { _C217GYJH8 = value; PropertyHasChanged("C217GYJH8"); } } }

        /// <summary>
        /// 各阶段实际计划9月
        /// </summary>
        public decimal? C218GYJH9 { get { return _C218GYJH9; } set { if (_C218GYJH9 != value) { _C218GYJH9 = value; PropertyHasChanged("C218GYJH9"); } } }

        /// <summary>
        /// 各阶段实际计划10月
        /// </summary>
        public decimal? C219GYJH10 { get { return _C219GYJH10; } set { if (_C219GYJH10 != value) { _C219GYJH10 = value; PropertyHasChanged("C219GYJH10"); } } }

        /// <summary>
        /// 各阶段实际计划11月
        /// </summary>
        public decimal? C220GYJH11 { get { return _C220GYJH11; } set { if (_C220GYJH11 != value) { _C220GYJH11 = value; PropertyHasChanged("C220GYJH11"); } } }

        /// <summary>
        /// 各阶段实际计划12月
        /// </summary>
        public decimal? C221GYJH12 { get { return _C221GYJH12; } set { if (_C221GYJH12 != value) { _C221GYJH12 = value; PropertyHasChanged("C221GYJH12"); } } }

        /// <summary>
        /// 联动室月份份
        /// </summary>
        public int? C222LDSL1 { get { return _C222LDSL1; } set { if (_C222LDSL1 != value) { _C222LDSL1 = value; PropertyHasChanged("C222LDSL1"); } } }

        /// <summary>
        /// 联动室月份份
        /// </summary>
        public int? C223LDSL2 { get { return _C223LDSL2; } set { if (_C223LDSL2 != value) { _C223LDSL2 = value; PropertyHasChanged("C223LDSL2"); } } }

        /// <summary>
        /// 联动室月份份3
        /// </summary>
        public int? C224LDSL3 { get { return _C224LDSL3; } set { if (_C224LDSL3 != value) { _C224LDSL3 = value; PropertyHasChanged("C224LDSL3"); } } }

        /// <summary>
        /// 联动室月份份4
        /// </summary>
        public int? C225LDSL4 { get { return _C225LDSL4; } set { if (_C225LDSL4 != value) { _C225LDSL4 = value; PropertyHasChanged("C225LDSL4"); } } }

        /// <summary>
        /// 联动室月份份5
        /// </summary>
        public int? C226LDSL5 { get { return _C226LDSL5; } set { if (_C226LDSL5 != value) { _C226LDSL5 = value; PropertyHasChanged("C226LDSL5"); } } }

        /// <summary>
        /// 联动室月份份6
        /// </summary>
        public int? C227LDSL6 { get { return _C227LDSL6; } set { if (_C227LDSL6 != value) { _C227LDSL6 = value; PropertyHasChanged("C227LDSL6"); } } }

    }
}

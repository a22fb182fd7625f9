/*
 * Holds one project's record as a flat set of change-tracked text, decimal, yes/no and SmartDate
 * properties, each setter writing its backing field and calling PropertyHasChanged only when the
 * value really differs. Two dates, qdsj and jgsj, share one rule: setting either one, when neither
 * equals DateTime.MinValue and they differ, recomputes yysj as the percentage of the span between
 * them already elapsed at the moment of the call. Loading runs GetData, then
 * Csla.DataPortal.Fetch, then DataPortal_Fetch, which finds only the stored key for the project in
 * Psys_User_data. GetData then passes that key to Core.MyFormatter.Get for the full object, or
 * falls back to a blank instance carrying PrjId, PrjName and PrjCode. PrjId must therefore be set
 * before GetData is called, because it is the only lookup value.
 */
using System;
using System.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;
using Jalvovia.Core;


namespace Jalvovia.LeaderAnalysisBiz
{
    /// <summary>
    /// The attribute lets instances and all their backing fields, the SmartDate ones included, be
    /// copied by serialization, which CSLA's data portal relies on when it moves an object between
    /// the caller and the code that runs DataPortal_Fetch.
    /// </summary>
    [Serializable]
    public class ProjectImplementManageBiz : BaseInstanceBiz<ProjectImplementManageBiz>
    {
        #region 属性
        /// <summary>
        /// Free text with no length or format check; like the other string properties it starts as
        /// an empty string rather than null.
        /// </summary>
        public string zgbmry
        {
            get { return _zgbmry; }
            set
            {
                // The inequality test stops a repeated assignment of the same value from being
                // reported, and every property in the class uses this same compare, assign, notify
                // pattern with its own name. For strings the comparison is by value, so null and
                // "" count as different and assigning null to a fresh instance is reported as a
                // change.
                if (_zgbmry != value)
                {
                    _zgbmry = value;
                    PropertyHasChanged("zgbmry");
                }
            }
        }
        /// <summary>
        /// 参数设置  签订时间
        /// </summary>
        public SmartDate qdsj
        {
            get { return _qdsj; }
            set
            {
                // Beyond the usual assign and notify, a change here can also rewrite yysj, so one
                // assignment may raise two change notices.
                if (_qdsj != value)
                {
                    _qdsj = value;
                    // yysj is recomputed only when this date is not DateTime.MinValue, jgsj is not
                    // DateTime.MinValue, and the two differ. Otherwise yysj keeps whatever it held
                    // before. The formula divides the whole days from qdsj to DateTime.Now by the
                    // whole days from qdsj to jgsj, rounds to four places and multiplies by 100.
                    // For example, with qdsj on day 0, jgsj on day 30 and now on day 10, 10/30
                    // gives 0.3333…, which rounds to 0.3333 and becomes "33.3300". The decimal
                    // cast on the numerator forces decimal division; dividing the two integer Days
                    // values directly would truncate any partial span to 0. The result is not
                    // clamped, so it is negative before qdsj and above 100 after jgsj.
                    if (value != DateTime.MinValue)
                        if (jgsj != DateTime.MinValue)
                            if (jgsj != value)
                                yysj = (Math.Round((decimal)((SmartDate)DateTime.Now - value).Days / (jgsj - value).Days, 4) * 100).ToString();
                    // yysj is assigned before this call, so its change notice is raised ahead of
                    // the one for qdsj. A listener reading yysj when the qdsj notice arrives
                    // already sees the new percentage.
                    PropertyHasChanged("qdsj");
                }
            }
        }
        /// <summary>
        /// 参数设置  竣工时间
        /// </summary>
        public SmartDate jgsj
        {
            // Reading this property from the qdsj setter returns the stored _jgsj, so the two date
            // setters always work from the current value of the other date.
            get { return _jgsj; }
            set
            {
                if (_jgsj != value)
                {
                    _jgsj = value;
                    // The same formula as in qdsj, with the new value taking the place of jgsj.
                    // Because _jgsj is written first, the denominator here equals jgsj and both
                    // setters produce identical text for the same pair of dates.
                    if (value != DateTime.MinValue)
                        if (qdsj != DateTime.MinValue)
                            if (qdsj != value)
                                yysj = (Math.Round((decimal)((SmartDate)DateTime.Now - qdsj).Days / (value - qdsj).Days, 4) * 100).ToString();
                    // As in qdsj, any yysj notice precedes this one.
                    PropertyHasChanged("jgsj");
                }
            }
        }
        /// <summary>
        /// 参数设置  用时
        /// </summary>
        public string yysj
        {
            // yysj holds the percentage as text, not a number, and is fixed at the moment of the
            // last date change. It does not advance as time passes until qdsj or jgsj is set
            // again. It can also be assigned directly, and that value stays until the next date
            // change recomputes it.
            get { return _yysj; }
            set
            {
                if (_yysj != value)
                {
                    _yysj = value;
                    PropertyHasChanged("yysj");
                }
            }
        }
        public string ywgc
        {
            get { return _ywgc; }
            set
            {
                if (_ywgc != value)
                {
                    _ywgc = value;
                    PropertyHasChanged("ywgc");
                }
            }
        }
        /// <summary>
        /// 参数设置  招投标依据
        /// </summary>
        public string zjyj
        {
            // Plain stored text. Like the other descriptive strings from here to sjdw, it takes
            // part in no calculation in this class.
            get { return _zjyj; }
            set
            {
                if (_zjyj != value)
                {
                    _zjyj = value;
                    PropertyHasChanged("zjyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  供求双方责任义务
        /// </summary>
        public string gqyj
        {
            get { return _gqyj; }
            set
            {
                if (_gqyj != value)
                {
                    _gqyj = value;
                    PropertyHasChanged("gqyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  成本控制依据
        /// </summary>
        public string cbyj
        {
            get { return _cbyj; }
            set
            {
                if (_cbyj != value)
                {
                    _cbyj = value;
                    PropertyHasChanged("cbyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  质量控制依据
        /// </summary>
        public string zlyj
        {
            get { return _zlyj; }
            set
            {
                if (_zlyj != value)
                {
                    _zlyj = value;
                    PropertyHasChanged("zlyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  安全防护依据
        /// </summary>
        public string aqyj
        {
            get { return _aqyj; }
            set
            {
                if (_aqyj != value)
                {
                    _aqyj = value;
                    PropertyHasChanged("aqyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  环保控制依据
        /// </summary>
        public string hbyj
        {
            get { return _hbyj; }
            set
            {
                if (_hbyj != value)
                {
                    _hbyj = value;
                    PropertyHasChanged("hbyj");
                }
            }
        }
        /// <summary>
        /// 参数设置  项目位置
        /// </summary>
        public string xmwz
        {
            get { return _xmwz; }
            set
            {
                if (_xmwz != value)
                {
                    _xmwz = value;
                    PropertyHasChanged("xmwz");
                }
            }
        }
        /// <summary>
        /// 参数设置  监理单位
        /// </summary>
        public string jldw
        {
            get { return _jldw; }
            set
            {
                if (_jldw != value)
                {
                    _jldw = value;
                    PropertyHasChanged("jldw");
                }
            }
        }
        /// <summary>
        /// 参数设置  设计单位
        /// </summary>
        public string sjdw
        {
            get { return _sjdw; }
            set
            {
                if (_sjdw != value)
                {
                    _sjdw = value;
                    PropertyHasChanged("sjdw");
                }
            }
        }
        /// <summary>
        /// 参数设置  建筑面积
        /// </summary>
        public decimal jzmj
        {
            // Accepts any decimal, including zero and negatives; no range is applied here, so any
            // limit has to be checked before assignment.
            get { return _jzmj; }
            set
            {
                if (_jzmj != value)
                {
                    _jzmj = value;
                    PropertyHasChanged("jzmj");
                }
            }
        }
        /// <summary>
        /// 参数设置  层数
        /// </summary>
        public decimal cs
        {
            // Stored as a decimal even though the value is a count, so fractional input is kept as
            // given and not rounded.
            get { return _cs; }
            set
            {
                if (_cs != value)
                {
                    _cs = value;
                    PropertyHasChanged("cs");
                }
            }
        }
        /// <summary>
        /// 参数设置  结构类型
        /// </summary>
        public string jglx
        {
            get { return _jglx; }
            set
            {
                if (_jglx != value)
                {
                    _jglx = value;
                    PropertyHasChanged("jglx");
                }
            }
        }
        /// <summary>
        /// 参数设置  高度
        /// </summary>
        public decimal gd
        {
            // Like jzmj, no bounds are checked; the default of 0 is indistinguishable from an
            // explicit zero.
            get { return _gd; }
            set
            {
                if (_gd != value)
                {
                    _gd = value;
                    PropertyHasChanged("gd");
                }
            }
        }
        /// <summary>
        /// 参数设置  建筑用途
        /// </summary>
        public string jzyt
        {
            get { return _jzyt; }
            set
            {
                if (_jzyt != value)
                {
                    _jzyt = value;
                    PropertyHasChanged("jzyt");
                }
            }
        }
        public string tbfw
        {
            get { return _tbfw; }
            set
            {
                if (_tbfw != value)
                {
                    _tbfw = value;
                    PropertyHasChanged("tbfw");
                }
            }
        }
        /// <summary>
        /// 参数设置  计划开工期
        /// </summary>
        public SmartDate jhkgq
        {
            // The planned dates stand apart from qdsj and jgsj: setting them never recomputes
            // yysj, and nothing here checks that this date precedes jhjgq.
            get { return _jhkgq; }
            set
            {
                if (_jhkgq != value)
                {
                    _jhkgq = value;
                    PropertyHasChanged("jhkgq");
                }
            }
        }
        /// <summary>
        /// 参数设置  计划竣工期
        /// </summary>
        public SmartDate jhjgq
        {
            // No ordering against jhkgq is enforced; any SmartDate, empty included, is stored as
            // given.
            get { return _jhjgq; }
            set
            {
                if (_jhjgq != value)
                {
                    _jhjgq = value;
                    PropertyHasChanged("jhjgq");
                }
            }
        }
        /// <summary>
        /// 参数设置  项目属性
        /// </summary>
        public string xmsx
        {
            get { return _xmsx; }
            set
            {
                if (_xmsx != value)
                {
                    _xmsx = value;
                    PropertyHasChanged("xmsx");
                }
            }
        }
        public string gmfl
        {
            get { return _gmfl; }
            set
            {
                if (_gmfl != value)
                {
                    _gmfl = value;
                    PropertyHasChanged("gmfl");
                }
            }
        }
        /// <summary>
        /// 参数设置  功能分类
        /// </summary>
        public string gnfl
        {
            get { return _gnfl; }
            set
            {
                if (_gnfl != value)
                {
                    _gnfl = value;
                    PropertyHasChanged("gnfl");
                }
            }
        }
        /// <summary>
        /// 参数设置  投资分类
        /// </summary>
        public string tzfl
        {
            get { return _tzfl; }
            set
            {
                if (_tzfl != value)
                {
                    _tzfl = value;
                    PropertyHasChanged("tzfl");
                }
            }
        }
        /// <summary>
        /// 参数设置  工程性质
        /// </summary>
        public string gcxz
        {
            get { return _gcxz; }
            set
            {
                if (_gcxz != value)
                {
                    _gcxz = value;
                    PropertyHasChanged("gcxz");
                }
            }
        }
        /// <summary>
        /// 参数设置  施工阶段
        /// </summary>
        public string sgjs
        {
            get { return _sgjs; }
            set
            {
                if (_sgjs != value)
                {
                    _sgjs = value;
                    PropertyHasChanged("sgjs");
                }
            }
        }
        public string cjms
        {
            get { return _cjms; }
            set
            {
                if (_cjms != value)
                {
                    _cjms = value;
                    PropertyHasChanged("cjms");
                }
            }
        }
        /// <summary>
        /// 参数设置  所属街道
        /// </summary>
        public string ssjd
        {
            get { return _ssjd; }
            set
            {
                if (_ssjd != value)
                {
                    _ssjd = value;
                    PropertyHasChanged("ssjd");
                }
            }
        }
        /// <summary>
        /// The flags from here on are independent booleans. No setter clears another, so, for
        /// instance, gczcb, sjsgzcb and sgzcb can all be true together.
        /// </summary>
        public bool gczcb
        {
            get { return _gczcb; }
            set
            {
                if (_gczcb != value)
                {
                    _gczcb = value;
                    PropertyHasChanged("gczcb");
                }
            }
        }
        public bool sjsgzcb
        {
            get { return _sjsgzcb; }
            set
            {
                if (_sjsgzcb != value)
                {
                    _sjsgzcb = value;
                    PropertyHasChanged("sjsgzcb");
                }
            }
        }
        public bool sgzcb
        {
            get { return _sgzcb; }
            set
            {
                if (_sgzcb != value)
                {
                    _sgzcb = value;
                    PropertyHasChanged("sgzcb");
                }
            }
        }
        /// <summary>
        /// wbfb and nbfb are separate flags, and setting one leaves the other untouched.
        /// </summary>
        public bool wbfb
        {
            get { return _wbfb; }
            set
            {
                if (_wbfb != value)
                {
                    _wbfb = value;
                    PropertyHasChanged("wbfb");
                }
            }
        }
        public bool nbfb
        {
            get { return _nbfb; }
            set
            {
                if (_nbfb != value)
                {
                    _nbfb = value;
                    PropertyHasChanged("nbfb");
                }
            }
        }
        /// <summary>
        /// 参数设置  其它
        /// </summary>
        public bool qt
        {
            // qt has its own backing field and is unrelated to zbqt further down; each must be set
            // on its own.
            get { return _qt; }
            set
            {
                if (_qt != value)
                {
                    _qt = value;
                    PropertyHasChanged("qt");
                }
            }
        }
        /// <summary>
        /// 参数设置  支付保函
        /// </summary>
        public bool zfbk
        {
            get { return _zfbk; }
            set
            {
                if (_zfbk != value)
                {
                    _zfbk = value;
                    PropertyHasChanged("zfbk");
                }
            }
        }
        public bool zcbk
        {
            get { return _zcbk; }
            set
            {
                if (_zcbk != value)
                {
                    _zcbk = value;
                    PropertyHasChanged("zcbk");
                }
            }
        }
        public bool qbzc
        {
            get { return _qbzc; }
            set
            {
                if (_qbzc != value)
                {
                    _qbzc = value;
                    PropertyHasChanged("qbzc");
                }
            }
        }
        public bool yzc
        {
            get { return _yzc; }
            set
            {
                if (_yzc != value)
                {
                    _yzc = value;
                    PropertyHasChanged("yzc");
                }
            }
        }
        public bool zjbq
        {
            get { return _zjbq; }
            set
            {
                if (_zjbq != value)
                {
                    _zjbq = value;
                    PropertyHasChanged("zjbq");
                }
            }
        }
        public bool xdz
        {
            get { return _xdz; }
            set
            {
                if (_xdz != value)
                {
                    _xdz = value;
                    PropertyHasChanged("xdz");
                }
            }
        }
        /// <summary>
        /// dzbfb and dzje are stored side by side, but neither is derived from the other, so a
        /// caller that changes one must update the other itself if they are meant to agree.
        /// </summary>
        public decimal dzbfb
        {
            get { return _dzbfb; }
            set
            {
                if (_dzbfb != value)
                {
                    _dzbfb = value;
                    PropertyHasChanged("dzbfb");
                }
            }
        }
        public decimal dzje
        {
            get { return _dzje; }
            set
            {
                if (_dzje != value)
                {
                    _dzje = value;
                    PropertyHasChanged("dzje");
                }
            }
        }
        public bool cbyfk
        {
            get { return _cbyfk; }
            set
            {
                if (_cbyfk != value)
                {
                    _cbyfk = value;
                    PropertyHasChanged("cbyfk");
                }
            }
        }
        /// <summary>
        /// 参数设置  预付款百分比
        /// </summary>
        public decimal yfkbfb
        {
            // Setting this percentage does not switch on yfk or cbyfk, and clearing those flags
            // leaves this value in place.
            get { return _yfkbfb; }
            set
            {
                if (_yfkbfb != value)
                {
                    _yfkbfb = value;
                    PropertyHasChanged("yfkbfb");
                }
            }
        }
        /// <summary>
        /// 参数设置  进度款
        /// </summary>
        public bool jdk
        {
            get { return _jdk; }
            set
            {
                if (_jdk != value)
                {
                    _jdk = value;
                    PropertyHasChanged("jdk");
                }
            }
        }
        /// <summary>
        /// 参数设置  保修金
        /// </summary>
        public bool bxj
        {
            get { return _bxj; }
            set
            {
                if (_bxj != value)
                {
                    _bxj = value;
                    PropertyHasChanged("bxj");
                }
            }
        }
        /// <summary>
        /// Stored as given, with no link to any date or other amount in the class.
        /// </summary>
        public decimal yqsyl
        {
            get { return _yqsyl; }
            set
            {
                if (_yqsyl != value)
                {
                    _yqsyl = value;
                    PropertyHasChanged("yqsyl");
                }
            }
        }
        /// <summary>
        /// sxd, sxz and sxx are not mutually exclusive; any combination, including all false, is
        /// accepted.
        /// </summary>
        public bool sxd
        {
            get { return _sxd; }
            set
            {
                if (_sxd != value)
                {
                    _sxd = value;
                    PropertyHasChanged("sxd");
                }
            }
        }
        public bool sxz
        {
            get { return _sxz; }
            set
            {
                if (_sxz != value)
                {
                    _sxz = value;
                    PropertyHasChanged("sxz");
                }
            }
        }
        public bool sxx
        {
            get { return _sxx; }
            set
            {
                if (_sxx != value)
                {
                    _sxx = value;
                    PropertyHasChanged("sxx");
                }
            }
        }
        /// <summary>
        /// 参数设置  投保保函
        /// </summary>
        public bool tbbh
        {
            get { return _tbbh; }
            set
            {
                if (_tbbh != value)
                {
                    _tbbh = value;
                    PropertyHasChanged("tbbh");
                }
            }
        }
        /// <summary>
        /// 参数设置  预付款
        /// </summary>
        public bool yfk
        {
            get { return _yfk; }
            set
            {
                if (_yfk != value)
                {
                    _yfk = value;
                    PropertyHasChanged("yfk");
                }
            }
        }
        /// <summary>
        /// 参数设置  履约保函
        /// </summary>
        public bool lybh
        {
            get { return _lybh; }
            set
            {
                if (_lybh != value)
                {
                    _lybh = value;
                    PropertyHasChanged("lybh");
                }
            }
        }
        public bool wx
        {
            get { return _wx; }
            set
            {
                if (_wx != value)
                {
                    _wx = value;
                    PropertyHasChanged("wx");
                }
            }
        }
        /// <summary>
        /// The four flags from yxyys to wjjys are also independent, so opposite pairs can both be
        /// true at once.
        /// </summary>
        public bool yxyys
        {
            get { return _yxyys; }
            set
            {
                if (_yxyys != value)
                {
                    _yxyys = value;
                    PropertyHasChanged("yxyys");
                }
            }
        }
        public bool wxyys
        {
            get { return _wxyys; }
            set
            {
                if (_wxyys != value)
                {
                    _wxyys = value;
                    PropertyHasChanged("wxyys");
                }
            }
        }
        public bool yjjys
        {
            get { return _yjjys; }
            set
            {
                if (_yjjys != value)
                {
                    _yjjys = value;
                    PropertyHasChanged("yjjys");
                }
            }
        }
        public bool wjjys
        {
            get { return _wjjys; }
            set
            {
                if (_wjjys != value)
                {
                    _wjjys = value;
                    PropertyHasChanged("wjjys");
                }
            }
        }
        /// <summary>
        /// gkzb, yqzb, djfb and zbqt behave the same way: no setter resets the others.
        /// </summary>
        public bool gkzb
        {
            get { return _gkzb; }
            set
            {
                if (_gkzb != value)
                {
                    _gkzb = value;
                    PropertyHasChanged("gkzb");
                }
            }
        }
        public bool yqzb
        {
            get { return _yqzb; }
            set
            {
                if (_yqzb != value)
                {
                    _yqzb = value;
                    PropertyHasChanged("yqzb");
                }
            }
        }
        public bool djfb
        {
            get { return _djfb; }
            set
            {
                if (_djfb != value)
                {
                    _djfb = value;
                    PropertyHasChanged("djfb");
                }
            }
        }
        public bool zbqt
        {
            get { return _zbqt; }
            set
            {
                if (_zbqt != value)
                {
                    _zbqt = value;
                    PropertyHasChanged("zbqt");
                }
            }
        }
        /// <summary>
        /// 参数设置  质量要求
        /// </summary>
        public string zlyq
        {
            get { return _zlyq; }
            set
            {
                if (_zlyq != value)
                {
                    _zlyq = value;
                    PropertyHasChanged("zlyq");
                }
            }
        }
        /// <summary>
        /// 参数设置  进度要求
        /// </summary>
        public string jxyq
        {
            get { return _jxyq; }
            set
            {
                if (_jxyq != value)
                {
                    _jxyq = value;
                    PropertyHasChanged("jxyq");
                }
            }
        }
        /// <summary>
        /// 参数设置  安全文明要求
        /// </summary>
        public string aqwmyq
        {
            get { return _aqwmyq; }
            set
            {
                if (_aqwmyq != value)
                {
                    _aqwmyq = value;
                    PropertyHasChanged("aqwmyq");
                }
            }
        }
        /// <summary>
        /// jxyq1 has its own backing field, separate from jxyq, so changing one never affects the
        /// other.
        /// </summary>
        public string jxyq1
        {
            get { return _jxyq1; }
            set
            {
                if (_jxyq1 != value)
                {
                    _jxyq1 = value;
                    PropertyHasChanged("jxyq1");
                }
            }
        }
        /// <summary>
        /// 参数设置  项目经理
        /// </summary>
        public string tbxmjl
        {
            get { return _tbxmjl; }
            set
            {
                if (_tbxmjl != value)
                {
                    _tbxmjl = value;
                    PropertyHasChanged("tbxmjl");
                }
            }
        }
        /// <summary>
        /// 参数设置  执业资格证书
        /// </summary>
        public string zyzgzs
        {
            get { return _zyzgzs; }
            set
            {
                if (_zyzgzs != value)
                {
                    _zyzgzs = value;
                    PropertyHasChanged("zyzgzs");
                }
            }
        }
        /// <summary>
        /// 参数设置  投标时间
        /// </summary>
        public SmartDate tbsj
        {
            // tbsj, zbsj and htqdsj are stored without any order check between them, and none of
            // them feeds the yysj calculation.
            get { return _tbsj; }
            set
            {
                if (_tbsj != value)
                {
                    _tbsj = value;
                    PropertyHasChanged("tbsj");
                }
            }
        }
        /// <summary>
        /// 参数设置  中标时间
        /// </summary>
        public SmartDate zbsj
        {
            get { return _zbsj; }
            set
            {
                if (_zbsj != value)
                {
                    _zbsj = value;
                    PropertyHasChanged("zbsj");
                }
            }
        }
        public SmartDate htqdsj
        {
            // Separate from qdsj: setting this date leaves qdsj and yysj unchanged.
            get { return _htqdsj; }
            set
            {
                if (_htqdsj != value)
                {
                    _htqdsj = value;
                    PropertyHasChanged("htqdsj");
                }
            }
        }
        #endregion

        #region 工具方法
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public ProjectImplementManageBiz GetData()
        {
            // The fetch only looks up the key of the stored record for PrjId and places it in
            // stored.Id. It loads no field values.
            ProjectImplementManageBiz stored = Csla.DataPortal.Fetch<ProjectImplementManageBiz>(PrjId);
            // The fallback is built before the lookup result is examined, so a project with no
            // stored record still gets an instance carrying its identity and all field defaults.
            ProjectImplementManageBiz result = new ProjectImplementManageBiz();
            result.PrjId = this.PrjId;
            result.PrjName = this.PrjName;
            result.PrjCode = this.PrjCode;
            // stored is checked for null before Id is read, which keeps the fallback path when the
            // fetch yields no object.
            if (stored != null)
            {
                // An empty Id means DataPortal_Fetch found no row or found a NULL key. When a key
                // exists, result is replaced entirely by what Core.MyFormatter.Get returns, and
                // the PrjId, PrjName and PrjCode copied above are dropped with the fallback
                // object.
                if (!string.IsNullOrEmpty(stored.Id))
                    result = Core.MyFormatter.Get<ProjectImplementManageBiz>(stored.Id);
            }
            // The returned object is always a new instance or the formatter's result, never this
            // one, so callers must use the return value.
            return result;
        }

        /// <summary>
        /// 根据项目编号查询业务信息
        /// </summary>
        /// <param name="criteria"></param>
        protected override void DataPortal_Fetch(object criteria)//自定义 查询 方式
        {
            // The connection comes from the database entry named "Jalvovia" in the Enterprise
            // Library configuration.
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // Filters on a fixed PU_PFunId value and the project id, and returns only the key
            // column. With top 1 and no ordering, a single matching row is used even if several
            // exist.
            string sqlCommand = "Select top 1 PU_KeyId From Psys_User_data where PU_PFunId='98406166-ce5b-485b-ac74-a171a01ee612' and PU_PrjId=@PrjId ";
            System.Data.Common.DbCommand dbCommand = db.GetSqlStringCommand(sqlCommand);
            // The project id arrives as the criteria passed by DataPortal.Fetch and is bound as a
            // parameter rather than pasted into the SQL text. A null criteria would fail at
            // ToString before any query runs.
            db.AddInParameter(dbCommand, "@PrjId", System.Data.DbType.String, criteria.ToString());
            // ExecuteScalar yields the first column of the first row, or null when no row matches.
            object keyId = db.ExecuteScalar(dbCommand);
            // A NULL column comes back as DBNull, whose ToString is an empty string, so both the
            // no-row case and the NULL-key case leave Id empty. Only Id is set here; every other
            // field keeps its initial value.
            if (keyId != null)
                this.Id = keyId.ToString();
            else
                this.Id = string.Empty;
        }
        #endregion

        #region 字段
        /// <summary>
        /// String fields start as "" so their getters return empty text, not null, until a caller
        /// assigns otherwise.
        /// </summary>
        private string _zgbmry = "";
        /// <summary>
        /// Converting a null DateTime? gives an empty SmartDate, the starting state of every date
        /// field here.
        /// </summary>
        private SmartDate _qdsj = (SmartDate)(DateTime?)null;
        private SmartDate _jgsj = (SmartDate)(DateTime?)null;
        /// <summary>
        /// Stays "" until both dates are set to differing values or the property is assigned
        /// directly.
        /// </summary>
        private string _yysj = "";
        private string _ywgc = "";
        private string _zjyj = "";
        private string _gqyj = "";
        private string _cbyj = "";
        private string _zlyj = "";
        private string _aqyj = "";
        private string _hbyj = "";
        private string _xmwz = "";
        private string _jldw = "";
        private string _sjdw = "";
        /// <summary>
        /// The decimal fields start at 0, the same value a caller could assign explicitly.
        /// </summary>
        private decimal _jzmj = 0;
        private decimal _cs = 0;
        private string _jglx = "";
        private decimal _gd = 0;
        private string _jzyt = "";
        private string _tbfw = "";
        private SmartDate _jhkgq = (SmartDate)(DateTime?)null;
        private SmartDate _jhjgq = (SmartDate)(DateTime?)null;
        private string _xmsx = "";
        private string _gmfl = "";
        private string _gnfl = "";
        private string _tzfl = "";
        private string _gcxz = "";
        private string _sgjs = "";
        private string _cjms = "";
        private string _ssjd = "";
        /// <summary>
        /// The yes/no fields all start false.
        /// </summary>
        private bool _gczcb = false;
        private bool _sjsgzcb = false;
        private bool _sgzcb = false;
        private bool _wbfb = false;
        private bool _nbfb = false;
        private bool _qt = false;
        private bool _zfbk = false;
        private bool _zcbk = false;
        private bool _qbzc = false;
        private bool _yzc = false;
        private bool _zjbq = false;
        private bool _xdz = false;
        private decimal _dzbfb = 0;
        private decimal _dzje = 0;
        private bool _cbyfk = false;
        private decimal _yfkbfb = 0;
        private bool _jdk = false;
        private bool _bxj = false;
        private decimal _yqsyl = 0;
        private bool _sxd = false;
        private bool _sxz = false;
        private bool _sxx = false;
        private bool _tbbh = false;
        private bool _yfk = false;
        private bool _lybh = false;
        private bool _wx = false;
        private bool _yxyys = false;
        private bool _wxyys = false;
        private bool _yjjys = false;
        private bool _wjjys = false;
        private bool _gkzb = false;
        private bool _yqzb = false;
        private bool _djfb = false;
        private bool _zbqt = false;
        private string _zlyq = "";
        private string _jxyq = "";
        private string _aqwmyq = "";
        private string _jxyq1 = "";
        private string _tbxmjl = "";
        private string _zyzgzs = "";
        /// <summary>
        /// These three dates, like the planned dates above, start empty and play no part in
        /// computing yysj.
        /// </summary>
        private SmartDate _tbsj = (SmartDate)(DateTime?)null;
        private SmartDate _zbsj = (SmartDate)(DateTime?)null;
        private SmartDate _htqdsj = (SmartDate)(DateTime?)null;
        #endregion

    }
}

/*
 * Adds an instance id and unit-activity code, id, name and WBS to the document item, each kept in
 * a private field behind a virtual property. The type is serializable, and ProjectDocQueryList
 * fills one instance per row it reads.
 */
using Jalvovia.Core;
using Jalvovia.Core.Interface;

namespace Jalvovia.ProjectManageBiz
{
    /// <summary>
    /// 文档查询基类
    /// </summary>
    [System.Serializable]
    public class ProjectDocQueryItem : ProjectDocItem, IInstanceId, IUnitActivity
    {
        /// <summary>
        /// All of these start null and are set only through the properties below.
        /// </summary>
        private string _InstanceId;
        private string _UnitActivityCode;
        private string _UnitActivityId;
        private string _UnitActivityName;
        private string _UnitActivityWbs;

        public virtual string InstanceId 
        {
            get { return this._InstanceId; }
            set{this._InstanceId = value;}
        }

        public virtual string UnitActivityCode 
        {
            get { return this._UnitActivityCode; }
            set {this._UnitActivityCode = value;}
        }
    
        public virtual string UnitActivityId 
        {
            get { return this._UnitActivityId; }
            set{this._UnitActivityId = value;}
        }

        //单位工程名称
        [PropertyBind("单位工程", 120, true, 0)]
        public virtual string UnitActivityName 
        {
            get {return this._UnitActivityName;}
            set{this._UnitActivityName = value ;}        
        }

        /// <summary>
        /// ProjectDocQueryList does not read this column, so the value stays null on items from
        /// that query.
        /// </summary>
        public virtual string UnitActivityWbs 
        {
            get {return this._UnitActivityWbs;}
            set {this._UnitActivityWbs = value;}
        }

    }
}

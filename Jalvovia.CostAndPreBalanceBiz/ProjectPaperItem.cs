/*
 * Represents one drawing record of a project as a child business object. Its six text fields start
 * as empty strings, and the setters raise change notification only when a value differs.
 * DataPortal_Fetch reads CB_Drawing by Id through Enterprise Library and fills the Id, code, name,
 * class name and memo, leaving design number and work content at their defaults.
 */
using System;
using System.Text;
using Csla;
using Csla.Data;
using Jalvovia.Core;
using Jalvovia.Core.Interface;
using System.Data.SqlClient;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

//-----------------------------------------------
//项目图纸信息
//----------------------------------------------
namespace Jalvovia.CostAndPreBalanceBiz
{
    [Serializable]
    public class ProjectPaperItem : BaseInfoBiz<ProjectPaperItem>
    {
        #region Attribute

        //图纸分类
        private string _ClassName = "";
        //图纸编号
        private string _Code = "";
        //图纸名称
        private string _Name = "";
        //设计单位图号
        private string _DesignNo =  "";

        //工作内容
        private string _WorkContent = "";
   
        //备注
        private string _Memo = "";


        #endregion

        #region Constructor

        public ProjectPaperItem()
        {
            // Marking the item as a child means it is saved through its owning list and parent
            // rather than on its own.
            MarkAsChild();
        }

        #endregion

        #region Property

        /// <summary>
        /// 图纸编号
        /// </summary>
        [PropertyBind("图纸编号", 80, true, 3)]
        public string Code
        {
            set
            {
                if (this._Code != value)
                {
                    this._Code = value;
                    PropertyHasChanged("Code");
                }
            }
            get { return this._Code; }
        }
        
        /// <summary>
        /// 图纸名称
        /// </summary>
         [PropertyReadOnly]
        [PropertyBind("图纸名称", 130, true, 4)]
        public string Name
        {
            set
            {
                if (this._Name != value)
                {
                    this._Name = value;
                    this.PropertyHasChanged("Name");
                }
            }
            get { return this._Name; }
        }

        /// <summary>
        /// 分类
        /// </summary>
        [PropertyBind("图纸分类", 80, false, 3)]
        public string ClassName 
        {
            set
            {
                if (this._ClassName != value)
                {
                    this._ClassName = value;
                    PropertyHasChanged("ClassName");
                }
            }
            get { return this._ClassName; }
        }
        /// <summary>
        /// 设计单位图号
        /// </summary>
        public string DesignNo
        {
            set
            {
                if (this._DesignNo != value)
                {
                    this._DesignNo = value;
                    PropertyHasChanged("DesignNo");
                }
            }
            get { return this._DesignNo; }
        }
   

        /// <summary>
        /// 工作内容
        /// </summary>
        public string WorkContent
        {
            set
            {
                if (this._WorkContent != value)
                {
                    this._WorkContent = value;
                    this.PropertyHasChanged("WorkContent");
                }
            }
            get { return this._WorkContent; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [PropertyBind("备注" , 100, true , 20)]
        public string Memo 
        {
            set
            {
                if (this._Memo != value)
                {
                    this._Memo = value;
                    this.PropertyHasChanged("Memo");
                }
            }
            get { return this._Memo; }
        }

        #endregion

        #region Methods

        protected void DataPortal_Fetch(SingleCriteria<ProjectPaperItem, string> Criteria)
        {
            // Unwraps the string key from the CSLA criteria and delegates to the string overload.
            DataPortal_Fetch(Criteria.Value);
        }
        protected void DataPortal_Fetch(string ObjectId)
        {
            Database db = DatabaseFactory.CreateDatabase("Jalvovia");
            // SELECT * is used, so the fields below are read by column name rather than by
            // position.
            string cmdText = @" SELECT *  from CB_Drawing WHERE Id=@Id  ";

            SqlCommand cmd = new SqlCommand(cmdText);
            cmd.Parameters.Add("@Id" , SqlDbType.VarChar).Value = ObjectId;

            SafeDataReader dr = new SafeDataReader(db.ExecuteReader(cmd));
            // If no row matches, every field keeps its default; if several match, the last row's
            // values remain. Values go through the setters, so each differing value raises change
            // notification, and Id comes from the CB_ID column.
            while (dr.Read())
            {
                this.Id = dr.GetString("CB_ID");
                this.Code = dr.GetString("Code");
                Name = dr.GetString("Name");
                ClassName = dr.GetString("ClassName");
                this.Memo = dr.GetString("Remark");
            }
            // The reader is closed explicitly once the loop ends.
            dr.Close();

        }


        #endregion

    }
}

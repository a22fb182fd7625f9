/*
 * Presents one drawing record as a plain item for query lists and grids. Data enters only through
 * DataPortal_Fetch: the criteria overload unwraps its value and hands it to the string overload,
 * which copies matching CB_Drawing columns into the properties by ordinary assignment. Because the
 * setters only store values, loading goes through the same path as any caller's write.
 * PropertyBind attributes mark which properties carry a caption, a width and the two further
 * arguments.
 */
using System;
using System.Text;
using Jalvovia.Core;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using Csla;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Database = Microsoft.Practices.EnterpriseLibrary.Data.Database;

namespace Jalvovia.CostAndPreBalanceBiz.Query
{
    /// <summary>
    /// A read-only view of one drawing row from CB_Drawing. The setters only store the value and
    /// raise no change notification, so nothing here ever marks the object dirty.
    /// </summary>
    [Serializable]
    public class ProjectPaperQueryItemInfo : BaseQueryItemInfo<ProjectPaperQueryItemInfo>
    {
        /// <summary>
        /// The constructor is public and empty, so callers and the data portal can create the item;
        /// every field takes its initializer value.
        /// </summary>
        public ProjectPaperQueryItemInfo()
        {
            
        }

        #region 属性

		
		/// <summary>
		/// _BizDate is nullable and has no initializer, so it starts null, unlike the string fields
		/// and the zero page count.
		/// </summary>
		private SmartDate? _BizDate;
		private string _ContractCode = @"";
		private string _ContractId="";
		private string _ContractName = @"";
		private string _ClassName = @"";
		private string _FlagName = @"";
		private string _Code = @"";
		private string _Name = @"";
		private string _DesignNo = @"";
		private string _PageCode = @"";
		private int _PageCount = 0;
		private string _Version = @"";
		private string _WorkContent = @"";
        /// <summary>
        /// Text fields start as empty strings rather than null, so bound grids show blanks and
        /// string comparisons need no null check.
        /// </summary>
        private string _Memo = @"";

        #endregion
		
		#region 属性

		public string ContractId
		{
		    get
		    {
		        return _ContractId;
		    }
		    set
		    {
		        // With nothing after the assignment, the inequality check only skips a same-value
		        // store; removing it would change no behaviour.
		        if (_ContractId!= value)
		        {
		            _ContractId= value;
		        }
		    }
		}

		public string ContractCode
		{
		    get
		    {
		        return _ContractCode;
		    }
		    set
		    {
		        if (_ContractCode!= value)
		        {
		            _ContractCode= value;
		        }
		    }
		}

		public string ContractName
		{
		    get
		    {
		        return _ContractName;
		    }
		    set
		    {
		        if (_ContractName!= value)
		        {
		            _ContractName= value;
		        }
		    }
		}

		public string FlagName
		{
		    get
		    {
		        return _FlagName;
		    }
		    set
		    {
		        if (_FlagName!= value)
		        {
		            _FlagName= value;
		        }
		    }
		}

        /// <summary>
        /// Code, Name, PageCount, Version, BizDate and Memo carry PropertyBind; the other
        /// properties have none.
        /// </summary>
        [PropertyBind("图号", 80, true, 4)]
		public string Code
		{
		    get
		    {
		        return _Code;
		    }
		    set
		    {
		        if (_Code!= value)
		        {
		            _Code= value;
		        }
		    }
		}

        /// <summary>
        /// Name is the only property that also carries PropertyReadOnly.
        /// </summary>
        [PropertyReadOnly]
        [PropertyBind("图纸名称", 130, true, 5)]
		public string Name
		{
		    get
		    {
		        return _Name;
		    }
		    set
		    {
		        if (_Name!= value)
		        {
		            _Name= value;
		        }
		    }
		}

		public string ClassName
		{
		    get
		    {
		        return _ClassName;
		    }
		    set
		    {
		        if (_ClassName!= value)
		        {
		            _ClassName= value;
		        }
		    }
		}

		public string DesignNo
		{
		    get
		    {
		        return _DesignNo;
		    }
		    set
		    {
		        if (_DesignNo!= value)
		        {
		            _DesignNo= value;
		        }
		    }
		}

		public string PageCode
		{
		    get
		    {
		        return _PageCode;
		    }
		    set
		    {
		        if (_PageCode!= value)
		        {
		            _PageCode= value;
		        }
		    }
		}

        [PropertyBind("张数", 80, false, 8)]
		public int PageCount
		{
		    get
		    {
		        return _PageCount;
		    }
		    set
		    {
		        if (_PageCount!= value)
		        {
		            _PageCount= value;
		        }
		    }
		}

        [PropertyBind("版本(更新时间)", 80, false, 9)]
		public string Version
		{
		    get
		    {
		        return _Version;
		    }
		    set
		    {
		        if (_Version!= value)
		        {
		            _Version= value;
		        }
		    }
		}

		public string WorkContent
		{
		    get
		    {
		        return _WorkContent;
		    }
		    set
		    {
		        if (_WorkContent!= value)
		        {
		            _WorkContent= value;
		        }
		    }
		}

        [PropertyBind("日期", 80, false, 11)]
		public SmartDate? BizDate
		{
		    get
		    {
		        return _BizDate;
		    }
		    set
		    {
		        // Unlike the other setters, this one assigns without comparing first.
		        _BizDate = value;
		    }
		}

        [PropertyBind("备注", 100, true, 20)]
		public string Memo
		{
		    get
		    {
		        return _Memo;
		    }
		    set
		    {
		        if (_Memo!= value)
		        {
		            _Memo= value;
		        }
		    }
		}

        #endregion
		
		#region 数据库操作
		/// <summary>
		/// Delegates to the string overload so both criteria forms load the same way.
		/// </summary>
		protected void DataPortal_Fetch(SingleCriteria<ProjectPaperQueryItemInfo,string> Criteria)
        {
            // Criteria.Value is passed through unchanged, so both entry points run the identical
            // query.
            DataPortal_Fetch(Criteria.Value);
        }

        /// <summary>
        /// Only Id, Code, Name, ClassName, PageCode, Version, FlagName and Memo are filled. The
        /// contract fields, DesignNo, PageCount, WorkContent and BizDate keep their defaults. If no
        /// row matches, every field stays at its default.
        /// </summary>
        protected void DataPortal_Fetch(string ObjectId)
        {
            Database database = DatabaseFactory.CreateDatabase("Jalvovia");
            // Select * returns every column, but only the eight read below are used; any others
            // are ignored.
            string selectString = @" Select * from CB_Drawing where  Id=@Id  ";

            SqlCommand command = new SqlCommand(selectString);
            // The Id is bound as a VarChar parameter, so it is sent as a value rather than placed
            // in the SQL text.
            command.Parameters.Add("@Id", SqlDbType.VarChar).Value = ObjectId;

            using (Csla.Data.SafeDataReader dataReader = new Csla.Data.SafeDataReader(database.ExecuteReader(command)))
            {
                // If several rows share the Id, each pass overwrites the fields and the last row
                // read wins.
                while (dataReader.Read())
                {
                    // SafeDataReader.GetString turns a database null into an empty string, so
                    // these string properties never receive null from the fetch.
                    Id = dataReader.GetString("Id");
                    Code = dataReader.GetString("Code");
                    Name = dataReader.GetString("Name");
                    ClassName = dataReader.GetString("ClassName");
                    PageCode = dataReader.GetString("PageCode");
                    Version = dataReader.GetString("Version");
                    FlagName = dataReader.GetString("FlagName");
                    // The table names this column Remark; it maps onto Memo.
                    Memo = dataReader.GetString("Remark");
                }
                dataReader.Close();
            }
            
        }
		#endregion
    }
}

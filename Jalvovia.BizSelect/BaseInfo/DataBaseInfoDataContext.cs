/*
 * Exposes a LINQ to SQL data context over the fecepm database. It gives typed table access to
 * material, material-class and FenBaoData rows, and wraps one stored procedure whose rows map to
 * FenBaoData.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Reflection;
using Jalvovia.BizSelect.Properties;

namespace Jalvovia.BizSelect.BaseInfo
{
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="fecepm")]
	public class DataBaseInfoDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Every instance shares this mapping source, which reads table and column mappings from
		/// the attributes on the entity types.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		/// <summary>
		/// Uses the connection string from application settings; the other constructors let callers
		/// supply their own connection or mapping source.
		/// </summary>
		public DataBaseInfoDataContext() : 
				base(global::Jalvovia.BizSelect.Properties.Settings.Default.fecepmConnectionString1, mappingSource)
		{
		}
		
		public DataBaseInfoDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataBaseInfoDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public DataBaseInfoDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public DataBaseInfoDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		internal System.Data.Linq.Table<MatInfoData> MatInfoData
		{
			get
			{
				return this.GetTable<MatInfoData>();
			}
		}
		
		internal System.Data.Linq.Table<MatClassInfoData> MatClassInfoData
		{
			get
			{
				return this.GetTable<MatClassInfoData>();
			}
		}
		
		internal System.Data.Linq.Table<FenBaoData> FenBaoData
		{
			get
			{
				return this.GetTable<FenBaoData>();
			}
		}

        [Function(Name = "dbo.ST_GetHeGeFenbao")]
        internal ISingleResult<FenBaoData> GetHeGeFenbao([Parameter(Name = "DeptId", DbType = "VarChar(100)")] string deptId)
        {
            // ExecuteMethodCall finds this method by reflection and reads its Function and
            // Parameter attributes to call dbo.ST_GetHeGeFenbao, passing deptId as DeptId.
            IExecuteResult result = this.ExecuteMethodCall(this, 
                ((MethodInfo)(MethodInfo.GetCurrentMethod())), deptId);

            // The procedure's rows come back as one result sequence of FenBaoData.
            return ((ISingleResult<FenBaoData>)(result.ReturnValue));
        }
    }
}

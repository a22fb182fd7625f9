/*
 * Supplies a process-wide HTTP address read from connection strings. Default creates and caches
 * one instance on first use. If "PowerhttpStr" is configured, that instance is kept; otherwise
 * DataPortal.Create builds a replacement whose DataPortal_Create picks _httpStr. HttpStr prefers
 * PowerHttp, then _httpStr, then "httpStr", and otherwise returns an empty string.
 */
using System;
using System.Configuration;
using Csla;
namespace Jalvovia.Platform.Security
{
	[Serializable]
	public class GlobalSvrParam:BusinessBase<GlobalSvrParam>
	{
		protected static GlobalSvrParam cached;
		public static GlobalSvrParam Default
		{
			get
			{
				if (cached == null)
				{
					cached = new GlobalSvrParam();
					if(string.IsNullOrEmpty(cached.PowerHttp))
						cached = DataPortal.Create<GlobalSvrParam>();						
				}
				return cached ?? (cached = DataPortal.Create<GlobalSvrParam>());
			}
		}
		public string PowerHttp=string.Empty;
		private GlobalSvrParam()
		{
			// ToString on the connection string entry returns its connection string.
			object config=System.Configuration.ConfigurationManager.ConnectionStrings["PowerhttpStr"];
			if(config!=null)
				PowerHttp = config.ToString();
		}
		public string HttpStr
		{
			get
			{
				if(string.IsNullOrEmpty(PowerHttp))
				{
					if(!string.IsNullOrEmpty(_httpStr))
						return _httpStr;
					else
					{
						object config=System.Configuration.ConfigurationManager.ConnectionStrings["httpStr"];
						if(config!=null)
							return config.ToString();
						else
							return string.Empty;
					}
				}
				else
					return PowerHttp;
			}
		}
		private string _httpStr;
		private void DataPortal_Create()
		{
			object config=System.Configuration.ConfigurationManager.ConnectionStrings["httpStr"];
			if (config != null)
			{
				object config1 = System.Configuration.ConfigurationManager.ConnectionStrings["httpStr1"];
				if (config1 != null)
				{
					Random ra = new Random();
					// Next(1, 4) returns 1, 2 or 3. Values 1 and 3 choose "httpStr", about two
					// calls in three, and 2 chooses "httpStr1".
					int rNum = ra.Next(1, 4);
					if (rNum == 1 || rNum == 3)
						_httpStr = config.ToString();
					else
						_httpStr = config1.ToString();
				}
				else
					_httpStr = config.ToString();
			}
		}
	}
}

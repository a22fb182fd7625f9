/*
 * Carries a project id and year together as one serializable CSLA criteria object for a query.
 */
using System;
namespace Jalvovia.ProjectManageBiz
{

	[Serializable()]
	public class CriteriaTechQuery : Csla.CriteriaBase
	{
		private string mPrjId;
		private int mYear;

		/// <summary>
		/// Neither value is checked, so a null id or any year is stored as given.
		/// </summary>
		public CriteriaTechQuery(string prjId, int year)
		{
			this.PrjId = prjId;
			this.Year = year;
		}

		public string PrjId
		{
			get
			{
				return mPrjId;
			}
			set
			{
				mPrjId = value;
			}
		}

		public int Year
		{
			get
			{
				return mYear;
			}
			set
			{
				mYear = value;
			}
		}

	}
}

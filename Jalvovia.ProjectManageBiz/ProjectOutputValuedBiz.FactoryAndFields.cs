/*
 * Loads a ProjectOutputValuedBiz through the CSLA data portal and declares the starting value of
 * every field on a new instance. GetBizData passes its criteria to DataPortal.Fetch, which builds
 * the object and fills it, and then flags the result as saved through the base class. The fields
 * form one flat record: a year, a month, _MID, and columns _C1 through _C233 in named groups, each
 * typed as string, nullable int, nullable decimal or DateTime. Every field starts with a non-null
 * value, so a new object exposes no nulls until code assigns one.
 */
using System;
using Csla.Data;
using Jalvovia.Core;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Csla;
using Jalvovia.Core.Interface;
using Jalvovia.BizSelect;
using System.Data.Common;
namespace Jalvovia.ProjectManageBiz
{
	/// <summary>
	/// 产值明细表(Biz)
	/// </summary>
	public partial class ProjectOutputValuedBiz : BaseInstanceBiz<ProjectOutputValuedBiz>, IMonth
	{
		#region 方法 - 获取业务对象
		/// <summary>
		/// 通过给定的参数获取业务对象
		/// </summary>
		/// <param name="criteria">参数</param>
		/// <returns>产值明细表(Biz)</returns>
		public static ProjectOutputValuedBiz GetBizData(object criteria)
		{
			// The portal creates a new instance, so the field initializers below run first, and
			// then the fetch method whose parameter type matches the criteria fills it. The
			// criteria object is passed on as given, so its type decides which fetch method runs.
			ProjectOutputValuedBiz biz=DataPortal.Fetch<ProjectOutputValuedBiz>(criteria);
			// Because of this guard, a null result goes back to the caller unchanged and MarkSaved
			// is not called.
			if(biz!=null)
			{
				// Only objects that come back from a fetch are flagged here. An object made with
				// the public constructor is not flagged.
				biz.MarkSaved(true);//标志为已保存
			}
			// The caller gets the same instance the portal produced.
			return biz;
		}
		#endregion		

		#region 字段
		/// <summary>
		/// _BizYear and _BizMonth take the clock's year and month at the moment the object is
		/// constructed. For example, an object built during the third month holds 3 in _BizMonth
		/// until it is assigned.
		/// </summary>
		private int _BizYear = DateTime.Now.Year;
		private int _BizMonth = DateTime.Now.Month;
		/// <summary>
		/// _MID and every string column start as the empty string rather than null, so reading one
		/// from a new object never yields null.
		/// </summary>
		private string _MID = "";
		private string _C1 = "";
		private string _C2 = "";
		private string _C3 = "";
		private string _C4 = "";
		private string _C5 = "";
		private string _C6 = "";
		private string _C7 = "";
		private string _C8 = "";
		private string _C9 = "";
		/// <summary>
		/// Nullable numeric columns such as _C10 start at 0, not null, so HasValue is true on a new
		/// object. Only an explicit assignment of null makes one empty.
		/// </summary>
		private int? _C10 = 0;
		private string _C11 = "";
		private string _C12 = "";
		private string _C13 = "";
		private decimal? _C14 = 0;
		private string _C15 = "";
		private decimal? _C16 = 0;
		private string _C17 = "";
		private string _C18 = "";
		/// <summary>
		/// _C19 through _C23 are non-nullable, and each initializer reads the clock, so all five
		/// start at the object's construction time.
		/// </summary>
		private DateTime _C19 = DateTime.Now;
		private DateTime _C20 = DateTime.Now;
		private DateTime _C21 = DateTime.Now;
		private DateTime _C22 = DateTime.Now;
		private DateTime _C23 = DateTime.Now;
		/// <summary>
		/// _C24ZTM1 through _C35ZTM12 are twelve string columns. The number after C keeps counting
		/// from the previous group, and the trailing number counts within the group.
		/// </summary>
		private string _C24ZTM1 = "";
		private string _C25ZTM2 = "";
		private string _C26ZTM3 = "";
		private string _C27ZTM4 = "";
		private string _C28ZTM5 = "";
		private string _C29ZTM6 = "";
		private string _C30ZTM7 = "";
		private string _C31ZTM8 = "";
		private string _C32ZTM9 = "";
		private string _C33ZTM10 = "";
		private string _C34ZTM11 = "";
		private string _C35ZTM12 = "";
		/// <summary>
		/// There are twenty nullable decimal columns, _C36MJQK1 through _C55MJQK20, and all start
		/// at 0.
		/// </summary>
		private decimal? _C36MJQK1 = 0;
		private decimal? _C37MJQK2 = 0;
		private decimal? _C38MJQK3 = 0;
		private decimal? _C39MJQK4 = 0;
		private decimal? _C40MJQK5 = 0;
		private decimal? _C41MJQK6 = 0;
		private decimal? _C42MJQK7 = 0;
		private decimal? _C43MJQK8 = 0;
		private decimal? _C44MJQK9 = 0;
		private decimal? _C45MJQK10 = 0;
		private decimal? _C46MJQK11 = 0;
		private decimal? _C47MJQK12 = 0;
		private decimal? _C48MJQK13 = 0;
		private decimal? _C49MJQK14 = 0;
		private decimal? _C50MJQK15 = 0;
		private decimal? _C51MJQK16 = 0;
		private decimal? _C52MJQK17 = 0;
		private decimal? _C53MJQK18 = 0;
		private decimal? _C54MJQK19 = 0;
		private decimal? _C55MJQK20 = 0;
		/// <summary>
		/// The first column of this group is a string, while _C57JGCZM2 through _C70JGCZM15 are
		/// nullable decimals, so the group does not share one type.
		/// </summary>
		private string _C56JGCZM1 = "";
		private decimal? _C57JGCZM2 = 0;
		private decimal? _C58JGCZM3 = 0;
		private decimal? _C59JGCZM4 = 0;
		private decimal? _C60JGCZM5 = 0;
		private decimal? _C61JGCZM6 = 0;
		private decimal? _C62JGCZM7 = 0;
		private decimal? _C63JGCZM8 = 0;
		private decimal? _C64JGCZM9 = 0;
		private decimal? _C65JGCZM10 = 0;
		private decimal? _C66JGCZM11 = 0;
		private decimal? _C67JGCZM12 = 0;
		private decimal? _C68JGCZM13 = 0;
		private decimal? _C69JGCZM14 = 0;
		private decimal? _C70JGCZM15 = 0;
		/// <summary>
		/// Seven groups of fifteen nullable decimals follow, from _C71SGCZM1 through _C175JCSS15,
		/// each starting at 0.
		/// </summary>
		private decimal? _C71SGCZM1 = 0;
		private decimal? _C72SGCZM2 = 0;
		private decimal? _C73SGCZM3 = 0;
		private decimal? _C74SGCZM4 = 0;
		private decimal? _C75SGCZM5 = 0;
		private decimal? _C76SGCZM6 = 0;
		private decimal? _C77SGCZM7 = 0;
		private decimal? _C78SGCZM8 = 0;
		private decimal? _C79SGCZM9 = 0;
		private decimal? _C80SGCZM10 = 0;
		private decimal? _C81SGCZM11 = 0;
		private decimal? _C82SGCZM12 = 0;
		private decimal? _C83SGCZM13 = 0;
		private decimal? _C84SGCZM14 = 0;
		private decimal? _C85SGCZM15 = 0;
		private decimal? _C86AZGC1 = 0;
		private decimal? _C87AZGC2 = 0;
		private decimal? _C88AZGC3 = 0;
		private decimal? _C89AZGC4 = 0;
		private decimal? _C90AZGC5 = 0;
		private decimal? _C91AZGC6 = 0;
		private decimal? _C92AZGC7 = 0;
		private decimal? _C93AZGC8 = 0;
		private decimal? _C94AZGC9 = 0;
		private decimal? _C95AZGC10 = 0;
		private decimal? _C96AZGC11 = 0;
		private decimal? _C97AZGC12 = 0;
		private decimal? _C98AZGC13 = 0;
		private decimal? _C99AZGC14 = 0;
		private decimal? _C100AZGC15 = 0;
		private decimal? _C101ZSZX1 = 0;
		private decimal? _C102ZSZX2 = 0;
		private decimal? _C103ZSZX3 = 0;
		private decimal? _C104ZSZX4 = 0;
		private decimal? _C105ZSZX5 = 0;
		private decimal? _C106ZSZX6 = 0;
		private decimal? _C107ZSZX7 = 0;
		private decimal? _C108ZSZX8 = 0;
		private decimal? _C109ZSZX9 = 0;
		private decimal? _C110ZSZX10 = 0;
		private decimal? _C111ZSZX11 = 0;
		private decimal? _C112ZSZX12 = 0;
		private decimal? _C113ZSZX13 = 0;
		private decimal? _C114ZSZX14 = 0;
		private decimal? _C115ZSZX15 = 0;
		private decimal? _C116ZSGC1 = 0;
		private decimal? _C117ZSGC2 = 0;
		private decimal? _C118ZSGC3 = 0;
		private decimal? _C119ZSGC4 = 0;
		private decimal? _C120ZSGC5 = 0;
		private decimal? _C121ZSGC6 = 0;
		private decimal? _C122ZSGC7 = 0;
		private decimal? _C123ZSGC8 = 0;
		private decimal? _C124ZSGC9 = 0;
		private decimal? _C125ZSGC10 = 0;
		private decimal? _C126ZSGC11 = 0;
		private decimal? _C127ZSGC12 = 0;
		private decimal? _C128ZSGC13 = 0;
		private decimal? _C129ZSGC14 = 0;
		private decimal? _C130ZSGC15 = 0;
		private decimal? _C131JCGC1 = 0;
		private decimal? _C132JCGC2 = 0;
		private decimal? _C133JCGC3 = 0;
		private decimal? _C134JCGC4 = 0;
		private decimal? _C135JCGC5 = 0;
		private decimal? _C136JCGC6 = 0;
		private decimal? _C137JCGC7 = 0;
		private decimal? _C138JCGC8 = 0;
		private decimal? _C139JCGC9 = 0;
		private decimal? _C140JCGC10 = 0;
		private decimal? _C141JCGC11 = 0;
		private decimal? _C142JCGC12 = 0;
		private decimal? _C143JCGC13 = 0;
		private decimal? _C144JCGC14 = 0;
		private decimal? _C145JCGC15 = 0;
		private decimal? _C146SWGC1 = 0;
		private decimal? _C147SWGC2 = 0;
		private decimal? _C148SWGC3 = 0;
		private decimal? _C149SWGC4 = 0;
		private decimal? _C150SWGC5 = 0;
		private decimal? _C151SWGC6 = 0;
		private decimal? _C152SWGC7 = 0;
		private decimal? _C153SWGC8 = 0;
		private decimal? _C154SWGC9 = 0;
		private decimal? _C155SWGC10 = 0;
		private decimal? _C156SWGC11 = 0;
		private decimal? _C157SWGC12 = 0;
		private decimal? _C158SWGC13 = 0;
		private decimal? _C159SWGC14 = 0;
		private decimal? _C160SWGC15 = 0;
		private decimal? _C161JCSS1 = 0;
		private decimal? _C162JCSS2 = 0;
		private decimal? _C163JCSS3 = 0;
		private decimal? _C164JCSS4 = 0;
		private decimal? _C165JCSS5 = 0;
		private decimal? _C166JCSS6 = 0;
		private decimal? _C167JCSS7 = 0;
		private decimal? _C168JCSS8 = 0;
		private decimal? _C169JCSS9 = 0;
		private decimal? _C170JCSS10 = 0;
		private decimal? _C171JCSS11 = 0;
		private decimal? _C172JCSS12 = 0;
		private decimal? _C173JCSS13 = 0;
		private decimal? _C174JCSS14 = 0;
		private decimal? _C175JCSS15 = 0;
		/// <summary>
		/// This group holds only seven columns, _C176CBSR1 through _C182CBSR7.
		/// </summary>
		private decimal? _C176CBSR1 = 0;
		private decimal? _C177CBSR2 = 0;
		private decimal? _C178CBSR3 = 0;
		private decimal? _C179CBSR4 = 0;
		private decimal? _C180CBSR5 = 0;
		private decimal? _C181CBSR6 = 0;
		private decimal? _C182CBSR7 = 0;
		/// <summary>
		/// This is a two-column string group, like the _C208XMSX group further down.
		/// </summary>
		private string _C183XX1 = "";
		private string _C184XX2 = "";
		/// <summary>
		/// This group mixes types: positions 1 and 9 through 17 are nullable ints, and positions 2
		/// through 8 are strings.
		/// </summary>
		private int? _C185XMRY1 = 0;
		private string _C186XMRY2 = "";
		private string _C187XMRY3 = "";
		private string _C188XMRY4 = "";
		private string _C189XMRY5 = "";
		private string _C190XMRY6 = "";
		private string _C191XMRY7 = "";
		private string _C192XMRY8 = "";
		private int? _C193XMRY9 = 0;
		private int? _C194XMRY10 = 0;
		private int? _C195XMRY11 = 0;
		private int? _C196XMRY12 = 0;
		private int? _C197XMRY13 = 0;
		private int? _C198XMRY14 = 0;
		private int? _C199XMRY15 = 0;
		private int? _C200XMRY16 = 0;
		private int? _C201XMRY17 = 0;
		/// <summary>
		/// There are six nullable int columns, _C202XMSB1 through _C207XMSB6.
		/// </summary>
		private int? _C202XMSB1 = 0;
		private int? _C203XMSB2 = 0;
		private int? _C204XMSB3 = 0;
		private int? _C205XMSB4 = 0;
		private int? _C206XMSB5 = 0;
		private int? _C207XMSB6 = 0;
		private string _C208XMSX1 = "";
		private string _C209XMSX2 = "";
		/// <summary>
		/// There are twelve nullable decimal columns, at positions 1 through 12, and all start at
		/// 0.
		/// </summary>
		private decimal? _C210GYJH1 = 0;
		private decimal? _C211GYJH2 = 0;
		private decimal? _C212GYJH3 = 0;
		private decimal? _C213GYJH4 = 0;
		private decimal? _C214GYJH5 = 0;
		private decimal? _C215GYJH6 = 0;
		private decimal? _C216GYJH7 = 0;
		private decimal? _C217GYJH8 = 0;
		private decimal? _C218GYJH9 = 0;
		private decimal? _C219GYJH10 = 0;
		private decimal? _C220GYJH11 = 0;
		private decimal? _C221GYJH12 = 0;
		/// <summary>
		/// The last group, _C222LDSL1 through _C233LDSL12, holds twelve nullable ints and ends the
		/// column sequence at 233.
		/// </summary>
		private int? _C222LDSL1 = 0;
		private int? _C223LDSL2 = 0;
		private int? _C224LDSL3 = 0;
		private int? _C225LDSL4 = 0;
		private int? _C226LDSL5 = 0;
		private int? _C227LDSL6 = 0;
		private int? _C228LDSL7 = 0;
		private int? _C229LDSL8 = 0;
		private int? _C230LDSL9 = 0;
		private int? _C231LDSL10 = 0;
		private int? _C232LDSL11 = 0;
		private int? _C233LDSL12 = 0;
		#endregion

		#region 构造方法
		/// <summary>
		/// 构造方法
		/// </summary>
		public ProjectOutputValuedBiz()
		{
		}
		#endregion
	}
}

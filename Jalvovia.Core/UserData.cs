/*
 * Entity class that LINQ to SQL maps onto table dbo.PSYS_User_Data, one property per column as
 * named in each Column attribute. Every setter runs the same sequence: skip if the value is
 * unchanged, call the partial Changing hook with the incoming value, raise PropertyChanging,
 * assign the backing field, raise PropertyChanged with the property name, then call the partial
 * Changed hook. Raising PropertyChanging before the assignment is what lets LINQ to SQL change
 * tracking note the entity as modified while the old value is still in place. Date columns are
 * plain strings, so no date parsing or formatting happens in this class.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;

namespace Jalvovia.Core
{
	/// <summary>
	/// <para>(表 dbo.PSYS_User_Data)</para>
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PSYS_User_Data")]
	public partial class UserData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is reused by every SendPropertyChanging
		/// call, so setters allocate nothing for it, but PropertyChanging listeners cannot tell
		/// from these args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _FunID;
		
		private string _PrjId;
		
		private string _Caption;
		
		/// <summary>
		/// Unlike _HasAttach, these int fields cannot hold null, so a fresh instance starts with
		/// DataExt and IsCommit at 0.
		/// </summary>
		private int _DataExt;
		
		private int _IsCommit;
		
		/// <summary>
		/// Nullable so a null column value round-trips; a new instance starts with HasAttach null
		/// rather than 0.
		/// </summary>
		private System.Nullable<int> _HasAttach;
		
		private string _CreateUser;
		
		private string _CreateDate;
		
		private string _CommitUser;
		
		private string _CommitDate;
		
		private string _Postil;
		
		private string _DataInfo;
		
		private string _KeyWord;
		
	    #region 可扩展性方法定义
	    /// <summary>
	    /// Partial hooks: if no other part of the class implements one, its calls are removed at
	    /// compile time. Changing hooks receive the new value before assignment; Changed hooks run
	    /// after both events.
	    /// </summary>
	    partial void OnCreated();
	    partial void OnIdChanging(string value);
	    partial void OnIdChanged();
	    partial void OnFunIDChanging(string value);
	    partial void OnFunIDChanged();
	    partial void OnPrjIdChanging(string value);
	    partial void OnPrjIdChanged();
	    partial void OnCaptionChanging(string value);
	    partial void OnCaptionChanged();
	    partial void OnDataExtChanging(int value);
	    partial void OnDataExtChanged();
	    partial void OnIsCommitChanging(int value);
	    partial void OnIsCommitChanged();
	    partial void OnHasAttachChanging(System.Nullable<int> value);
	    partial void OnHasAttachChanged();
	    partial void OnCreateUserChanging(string value);
	    partial void OnCreateUserChanged();
	    partial void OnCreateDateChanging(string value);
	    partial void OnCreateDateChanged();
	    partial void OnCommitUserChanging(string value);
	    partial void OnCommitUserChanged();
	    partial void OnCommitDateChanging(string value);
	    partial void OnCommitDateChanged();
	    partial void OnPostilChanging(string value);
	    partial void OnPostilChanged();
	    partial void OnDataInfoChanging(string value);
	    partial void OnDataInfoChanged();
	    partial void OnKeyWordChanging(string value);
	    partial void OnKeyWordChanged();
    	#endregion
    	
    	
		/// <summary>
		/// Only the OnCreated hook runs here; all fields keep their defaults: null strings, 0 ints,
		/// null HasAttach.
		/// </summary>
		public UserData()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The primary key column, which LINQ to SQL uses to identify this row when it builds
		/// updates and deletes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_KeyID", Storage="_Id", DbType="VarChar(48) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// String inequality compares contents, so assigning "A" when Id already holds "A"
				// skips the whole block: no hooks, no events, and the entity is not marked as
				// changed.
				if ((this._Id != value))
				{
					this.OnIdChanging(value);
					// Must come before the assignment so a change tracker listening to
					// PropertyChanging still sees the old value.
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL to treat this member as non-nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_PFunID", Storage="_FunID", DbType="VarChar(48)", CanBeNull=false)]
		public string FunID
		{
			get
			{
				return this._FunID;
			}
			set
			{
				if ((this._FunID != value))
				{
					this.OnFunIDChanging(value);
					this.SendPropertyChanging();
					this._FunID = value;
					this.SendPropertyChanged("FunID");
					this.OnFunIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_PRJID", Storage="_PrjId", DbType="VarChar(48) ", CanBeNull=false)]
		public string PrjId
		{
			get
			{
				return this._PrjId;
			}
			set
			{
				if ((this._PrjId != value))
				{
					this.OnPrjIdChanging(value);
					this.SendPropertyChanging();
					this._PrjId = value;
					this.SendPropertyChanged("PrjId");
					this.OnPrjIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Caption holds at most 160 characters in the database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_Caption", Storage="_Caption", DbType="VarChar(160)")]
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if ((this._Caption != value))
				{
					this.OnCaptionChanging(value);
					this.SendPropertyChanging();
					this._Caption = value;
					this.SendPropertyChanged("Caption");
					this.OnCaptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_DataExt", Storage="_DataExt", DbType="Int")]
		public int DataExt
		{
			get
			{
				return this._DataExt;
			}
			set
			{
				if ((this._DataExt != value))
				{
					this.OnDataExtChanging(value);
					this.SendPropertyChanging();
					this._DataExt = value;
					this.SendPropertyChanged("DataExt");
					this.OnDataExtChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the commit flag: it is set by the application and written on insert and
		/// update like any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_IsCommit", Storage="_IsCommit", DbType="Int")]
		public int IsCommit
		{
			get
			{
				return this._IsCommit;
			}
			set
			{
				if ((this._IsCommit != value))
				{
					this.OnIsCommitChanging(value);
					this.SendPropertyChanging();
					this._IsCommit = value;
					this.SendPropertyChanged("IsCommit");
					this.OnIsCommitChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_HasAttach", Storage="_HasAttach", DbType="Int")]
		public System.Nullable<int> HasAttach
		{
			get
			{
				return this._HasAttach;
			}
			set
			{
				// Nullable comparison: null versus 5 is unequal and fires the events, while null
				// versus null is equal and does nothing.
				if ((this._HasAttach != value))
				{
					this.OnHasAttachChanging(value);
					this.SendPropertyChanging();
					this._HasAttach = value;
					this.SendPropertyChanged("HasAttach");
					this.OnHasAttachChanged();
				}
			}
		}
		
		/// <summary>
		/// CreateUser and CreateDate are NOT NULL columns, so both must be set before the row is
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_CreateUser", Storage="_CreateUser", DbType="VarChar(24) NOT NULL", CanBeNull=false)]
		public string CreateUser
		{
			get
			{
				return this._CreateUser;
			}
			set
			{
				if ((this._CreateUser != value))
				{
					this.OnCreateUserChanging(value);
					this.SendPropertyChanging();
					this._CreateUser = value;
					this.SendPropertyChanged("CreateUser");
					this.OnCreateUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_CreateDate", Storage="_CreateDate", DbType="VarChar(30) NOT NULL", CanBeNull=false)]
		public string CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_CommitUser", Storage="_CommitUser", DbType="VarChar(24)")]
		public string CommitUser
		{
			get
			{
				return this._CommitUser;
			}
			set
			{
				if ((this._CommitUser != value))
				{
					this.OnCommitUserChanging(value);
					this.SendPropertyChanging();
					this._CommitUser = value;
					this.SendPropertyChanged("CommitUser");
					this.OnCommitUserChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_CommitDate", Storage="_CommitDate", DbType="VarChar(30)")]
		public string CommitDate
		{
			get
			{
				return this._CommitDate;
			}
			set
			{
				if ((this._CommitDate != value))
				{
					this.OnCommitDateChanging(value);
					this.SendPropertyChanging();
					this._CommitDate = value;
					this.SendPropertyChanged("CommitDate");
					this.OnCommitDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Postil is stored as VarChar(6000), the widest of the VarChar columns here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_Postil", Storage="_Postil", DbType="VarChar(6000)")]
		public string Postil
		{
			get
			{
				return this._Postil;
			}
			set
			{
				if ((this._Postil != value))
				{
					this.OnPostilChanging(value);
					this.SendPropertyChanging();
					this._Postil = value;
					this.SendPropertyChanged("Postil");
					this.OnPostilChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of the optimistic concurrency WHERE clause
		/// on update and delete, since SQL Server cannot compare Text values with equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_DataInfo", Storage="_DataInfo", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string DataInfo
		{
			get
			{
				return this._DataInfo;
			}
			set
			{
				if ((this._DataInfo != value))
				{
					this.OnDataInfoChanging(value);
					this.SendPropertyChanging();
					this._DataInfo = value;
					this.SendPropertyChanged("DataInfo");
					this.OnDataInfoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PU_KeyWord", Storage="_KeyWord", DbType="VarChar(512)")]
		public string KeyWord
		{
			get
			{
				return this._KeyWord;
			}
			set
			{
				if ((this._KeyWord != value))
				{
					this.OnKeyWordChanging(value);
					this.SendPropertyChanging();
					this._KeyWord = value;
					this.SendPropertyChanged("KeyWord");
					this.OnKeyWordChanged();
				}
			}
		}

		/// <summary>
		/// LINQ to SQL subscribes to PropertyChanging, and data binding typically subscribes to
		/// PropertyChanged.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a derived class can intercept notifications; when nobody is subscribed,
		/// nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built on each call, carrying the literal name passed by the setter,
		/// which must match the property name exactly for binding listeners to react.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously inside the setter; if one throws, the field has
				// already been assigned, but the OnXChanged hook that follows is skipped.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

/*
 * Maps one row of the dbo.PSYS_User_Accessory table to an entity for LINQ to SQL, with each
 * property bound to a column through its attribute and a private backing field. Every property
 * setter follows the same notify pattern: PropertyChanging is raised before the backing field
 * changes and PropertyChanged after it. This lets a DataContext or data-binding listener observe
 * each edit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq;

namespace Jalvovia.Core
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PSYS_User_Accessory")]
    public class AttachFileInfoData : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single shared instance with an empty property name is reused for every
		/// PropertyChanging notification, so no allocation happens per set. Handlers receiving it
		/// cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _Id;
		
		private string _FieldName;
		
		private string _InstanceId;
		
		private string _FileName;
		
		private string _FileExt;
		
		private int _FileSize;
		
		private string _UserName;
		
		private string _BizDate;
		
		private string _FunId;
		
		private string _PrjId;
		
        public AttachFileInfoData()
        {
        }

		/// <summary>
		/// Id is the primary key, so LINQ to SQL identifies the entity by this column. It must be
		/// non-null and fit VarChar(48).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", DbType="VarChar(48) NOT NULL", CanBeNull=false, IsPrimaryKey=true, Name="FJ_AccessoryID")]
		public string Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Shared setter pattern: the string comparison means assigning an equal value
				// raises no events. Otherwise Changing fires while the old value is still in the
				// field, then the field is written, then Changed carries the property name.
				// Listeners to Changing therefore still read the old value.
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="VarChar(120) NOT NULL", CanBeNull=false, Name = "FJ_FieldName")]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
				}
			}
		}
		
		/// <summary>
		/// This column and the others without NOT NULL in their DbType accept null, which the
		/// string setters pass through unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstanceId", DbType="VarChar(48)", Name = "FJ_OperateLinkID")]
		public string InstanceId
		{
			get
			{
				return this._InstanceId;
			}
			set
			{
				if ((this._InstanceId != value))
				{
					this.SendPropertyChanging();
					this._InstanceId = value;
					this.SendPropertyChanged("InstanceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="VarChar(240)", Name = "FJ_AccessoryName")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileExt", DbType="VarChar(16)", Name = "FJ_Ext")]
		public string FileExt
		{
			get
			{
				return this._FileExt;
			}
			set
			{
				if ((this._FileExt != value))
				{
					this.SendPropertyChanging();
					this._FileExt = value;
					this.SendPropertyChanged("FileExt");
				}
			}
		}
		
		/// <summary>
		/// Being an int, FileSize starts at 0 on a new instance, so setting it to 0 there raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileSize", DbType="Int NOT NULL", Name = "FJ_ISOperateAccessory")]
		public int FileSize
		{
			get
			{
				return this._FileSize;
			}
			set
			{
				if ((this._FileSize != value))
				{
					this.SendPropertyChanging();
					this._FileSize = value;
					this.SendPropertyChanged("FileSize");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="VarChar(120)", Name = "FJ_UserCaption")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		/// <summary>
		/// The date is kept as text of up to 30 characters and is neither parsed nor validated
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BizDate", DbType="VarChar(30)", Name = "FJ_Date")]
		public string BizDate
		{
			get
			{
				return this._BizDate;
			}
			set
			{
				if ((this._BizDate != value))
				{
					this.SendPropertyChanging();
					this._BizDate = value;
					this.SendPropertyChanged("BizDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FunId", DbType="VarChar(24)", Name = "FJ_OperateFunID")]
		public string FunId
		{
			get
			{
				return this._FunId;
			}
			set
			{
				if ((this._FunId != value))
				{
					this.SendPropertyChanging();
					this._FunId = value;
					this.SendPropertyChanged("FunId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrjId", DbType="VarChar(100)", Name = "FJ_OperatePRJID")]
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
					this.SendPropertyChanging();
					this._PrjId = value;
					this.SendPropertyChanged("PrjId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can alter how notifications go out. The null check makes this a
		/// no-op when nothing has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call, carrying exactly the string each setter
		/// passes. That string matches the property's own name, which binding listeners rely on to
		/// refresh the right value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

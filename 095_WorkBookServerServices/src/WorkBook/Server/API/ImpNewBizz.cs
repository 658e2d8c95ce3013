/*
 * Represents one row of the dbo.ImpNewBizz table as a LINQ to SQL entity, and names RecId as its
 * key for WCF Data Services. Each mapped property reads and writes a private backing field, and
 * the ColumnAttribute Storage setting lets LINQ to SQL fill those fields directly when loading
 * rows, so loading raises no events. A setter that gets a different value calls
 * SendPropertyChanging before storing it and SendPropertyChanged after, so an attached DataContext
 * can record the original state and later build the UPDATE. Besides the address and contact
 * columns, the row carries a bit flag, two nullable integers and an error message column.
 */
namespace WorkBook.Server.API
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpNewBizz")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public class ImpNewBizz : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared argument object with an empty property name is passed on every
		/// PropertyChanging raise. Listeners learn that the entity is about to change but not which
		/// property, and no allocation happens per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;
		
		private string _SubjectNum;
		
		private string _SubjectName;
		
		private string _AdrLine1;
		
		private string _AdrLine2;
		
		private string _Postcode;
		
		private string _City;
		
		private string _CountryCode;
		
		private string _Tel;
		
		private string _Fax;
		
		private string _wwwAdr;

		private bool _IsCreated;

		private System.Nullable<int> _ResId;

		private System.Nullable<int> _ErrorNo;

		private string _ErrorMsg;

		private string _CountryStateCd;

		private string _CountryCountyCd;

		public ImpNewBizz()
		{
		}

		/// <summary>
		/// Identity key: the database assigns the value on insert, and LINQ to SQL leaves the
		/// column out of the INSERT. AutoSync.OnInsert copies the generated number back into _RecId
		/// after SubmitChanges, so a new entity reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Skipping equal values keeps a repeated assignment from marking the entity as
				// modified. For example, setting RecId to 5 when it is already 5 raises neither
				// event.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// The column allows 50 characters. The setter does not check length, so an over-long value
		/// is only caught by the database when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectNum", DbType="NVarChar(50)")]
		public string SubjectNum
		{
			get
			{
				return this._SubjectNum;
			}
			set
			{
				// String inequality compares contents ordinally, so assigning an equal copy raises
				// nothing. Changing "abc" to "ABC" counts as a change, and so does changing null
				// to "".
				if ((this._SubjectNum != value))
				{
					this.SendPropertyChanging();
					this._SubjectNum = value;
					this.SendPropertyChanged("SubjectNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectName", DbType="NVarChar(200)")]
		public string SubjectName
		{
			get
			{
				return this._SubjectName;
			}
			set
			{
				if ((this._SubjectName != value))
				{
					this.SendPropertyChanging();
					this._SubjectName = value;
					this.SendPropertyChanged("SubjectName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine1", DbType="NVarChar(200)")]
		public string AdrLine1
		{
			get
			{
				return this._AdrLine1;
			}
			set
			{
				if ((this._AdrLine1 != value))
				{
					this.SendPropertyChanging();
					this._AdrLine1 = value;
					this.SendPropertyChanged("AdrLine1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdrLine2", DbType="NVarChar(200)")]
		public string AdrLine2
		{
			get
			{
				return this._AdrLine2;
			}
			set
			{
				if ((this._AdrLine2 != value))
				{
					this.SendPropertyChanging();
					this._AdrLine2 = value;
					this.SendPropertyChanged("AdrLine2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(200)")]
		public string Postcode
		{
			get
			{
				return this._Postcode;
			}
			set
			{
				if ((this._Postcode != value))
				{
					this.SendPropertyChanging();
					this._Postcode = value;
					this.SendPropertyChanged("Postcode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="NVarChar(200)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCode", DbType="NVarChar(50)")]
		public string CountryCode
		{
			get
			{
				return this._CountryCode;
			}
			set
			{
				if ((this._CountryCode != value))
				{
					this.SendPropertyChanging();
					this._CountryCode = value;
					this.SendPropertyChanged("CountryCode");
				}
			}
		}

		/// <summary>
		/// Tel and Fax allow 200 characters here, against 50 in ImpResGenerel and ImpResMedia.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(200)")]
		public string Tel
		{
			get
			{
				return this._Tel;
			}
			set
			{
				if ((this._Tel != value))
				{
					this.SendPropertyChanging();
					this._Tel = value;
					this.SendPropertyChanged("Tel");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(200)")]
		public string Fax
		{
			get
			{
				return this._Fax;
			}
			set
			{
				if ((this._Fax != value))
				{
					this.SendPropertyChanging();
					this._Fax = value;
					this.SendPropertyChanged("Fax");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="NVarChar(255)")]
		public string wwwAdr
		{
			get
			{
				return this._wwwAdr;
			}
			set
			{
				if ((this._wwwAdr != value))
				{
					this.SendPropertyChanging();
					this._wwwAdr = value;
					this.SendPropertyChanged("wwwAdr");
				}
			}
		}

		/// <summary>
		/// Mapped to a non-null bit, so this is a plain bool. A new instance starts as false, and
		/// that value is written on insert unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCreated", DbType="Bit NOT NULL")]
		public bool IsCreated
		{
			get
			{
				return this._IsCreated;
			}
			set
			{
				if ((this._IsCreated != value))
				{
					this.SendPropertyChanging();
					this._IsCreated = value;
					this.SendPropertyChanged("IsCreated");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
		public System.Nullable<int> ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null is equal and raises
				// nothing, while null against 0 differs and raises both events.
				if ((this._ResId != value))
				{
					this.SendPropertyChanging();
					this._ResId = value;
					this.SendPropertyChanged("ResId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorNo", DbType="Int")]
		public System.Nullable<int> ErrorNo
		{
			get
			{
				return this._ErrorNo;
			}
			set
			{
				if ((this._ErrorNo != value))
				{
					this.SendPropertyChanging();
					this._ErrorNo = value;
					this.SendPropertyChanged("ErrorNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorMsg", DbType="NVarChar(255)")]
		public string ErrorMsg
		{
			get
			{
				return this._ErrorMsg;
			}
			set
			{
				if ((this._ErrorMsg != value))
				{
					this.SendPropertyChanging();
					this._ErrorMsg = value;
					this.SendPropertyChanged("ErrorMsg");
				}
			}
		}

		/// <summary>
		/// This column and CountryCountyCd exist here but not in ImpResGenerel or ImpResMedia. Both
		/// allow 50 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryStateCd", DbType="NVarChar(50)")]
		public string CountryStateCd
		{
			get
			{
				return this._CountryStateCd;
			}
			set
			{
				if ((this._CountryStateCd != value))
				{
					this.SendPropertyChanging();
					this._CountryStateCd = value;
					this.SendPropertyChanged("CountryStateCd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryCountyCd", DbType="NVarChar(50)")]
		public string CountryCountyCd
		{
			get
			{
				return this._CountryCountyCd;
			}
			set
			{
				if ((this._CountryCountyCd != value))
				{
					this.SendPropertyChanging();
					this._CountryCountyCd = value;
					this.SendPropertyChanged("CountryCountyCd");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field changes, so a LINQ to SQL DataContext can record the entity's
		/// original values on the first edit. The null check skips the call when no handler is
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the field is updated, carrying the name literal passed by the setter.
		/// Renaming a property without updating that string would notify under the old name.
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

/*
 * Represents one row of the dbo.ImpResGenerel table as a LINQ to SQL entity keyed by the
 * database-generated RecId, and names that key for WCF Data Services. Properties store into the
 * private fields named by each ColumnAttribute's Storage, so rows loaded from the database fill
 * the fields without raising events. A setter given a new value raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the property name. That order lets a DataContext
 * capture original values before the edit. The columns match ImpNewBizz except that RefNum and
 * RefName replace SubjectNum and SubjectName, there are no state or county codes, and Tel and Fax
 * are 50 characters.
 */
namespace WorkBook.Server.API
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpResGenerel")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	public class ImpResGenerel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-name argument instance serves every PropertyChanging raise from every
		/// ImpResGenerel object, because the event here carries no property-specific data.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;

		private string _RefNum;

		private string _RefName;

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

		public ImpResGenerel()
		{
		}

		/// <summary>
		/// The value comes from the IDENTITY column. LINQ to SQL omits it from the INSERT and,
		/// through AutoSync.OnInsert, reads the new number back into _RecId once SubmitChanges
		/// succeeds; before that a new entity holds 0.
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
				// An unchanged value returns without raising events, so the entity stays
				// unmodified in the DataContext.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		/// <summary>
		/// Holds up to 50 characters in the database. Longer values pass the setter and fail only
		/// when the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(50)")]
		public string RefNum
		{
			get
			{
				return this._RefNum;
			}
			set
			{
				// String inequality is by value: a fresh string equal to the current one is
				// ignored, while null and an empty string count as different.
				if ((this._RefNum != value))
				{
					this.SendPropertyChanging();
					this._RefNum = value;
					this.SendPropertyChanged("RefNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefName", DbType="NVarChar(200)")]
		public string RefName
		{
			get
			{
				return this._RefName;
			}
			set
			{
				if ((this._RefName != value))
				{
					this.SendPropertyChanging();
					this._RefName = value;
					this.SendPropertyChanged("RefName");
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
		/// Tel and Fax allow 50 characters here, against 200 for Postcode and City.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tel", DbType="NVarChar(50)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", DbType="NVarChar(50)")]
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
		/// A bool backed by a NOT NULL bit, so it always has a value. New objects start at false.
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
				// Comparison of two Nullable<int> values: changing from null to 7 or from 7 to
				// null raises both events, and null to null raises none.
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

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires before the assignment so change tracking can snapshot the original values. With no
		/// subscriber it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument on each call, because each one carries the name of the changed
		/// property as passed by the setter.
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

/*
 * Represents one row of the dbo.ImpResMedia table as a LINQ to SQL entity and names RecId as its
 * WCF Data Services key. Its columns match ImpResGenerel, with three differences: RecId is a plain
 * NOT NULL primary key rather than an identity, Postcode is limited to 50 characters, and wwwAdr
 * is VarChar instead of NVarChar. Each setter compares the new value against the backing field. On
 * a real change it raises PropertyChanging, assigns, and raises PropertyChanged, which is how an
 * attached DataContext learns what to update.
 */
namespace WorkBook.Server.API
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ImpResMedia")]
	public class ImpResMedia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raise. The empty name means the event does not identify
		/// which property is changing.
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

		public ImpResMedia()
		{
		}

		/// <summary>
		/// Not database-generated: LINQ to SQL sends whatever _RecId holds in the INSERT, so the
		/// caller must assign a value unique in the table before SubmitChanges. Otherwise a new
		/// object inserts 0, and a second such insert collides on the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Only a differing key raises events; assigning the current value again does
				// nothing.
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNum", DbType="NVarChar(50)")]
		public string RefNum
		{
			get
			{
				return this._RefNum;
			}
			set
			{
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

		/// <summary>
		/// Postcode allows 50 characters here, against 200 in ImpResGenerel and ImpNewBizz. The
		/// setter does not enforce this limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Postcode", DbType="NVarChar(50)")]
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

		/// <summary>
		/// Mapped as non-Unicode VarChar(255), unlike the other text columns, so characters outside
		/// the database's code page may not survive a save.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wwwAdr", DbType="VarChar(255)")]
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
		/// A NOT NULL bit mapped as a bool. A newly constructed object carries false into the
		/// insert unless the value is changed.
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
				// Nullable comparison: null and null are equal, but 0 and null are not, so
				// clearing a value raises both events.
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

		/// <summary>
		/// Holds up to 255 characters in the database, the same limit ErrorMsg has in the other two
		/// tables.
		/// </summary>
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
		/// Called before each field assignment. The null check makes it a no-op when no handler is
		/// attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Reports the change after the field holds the new value, so handlers that read the
		/// property see the update. The name string must match the property for listeners filtering
		/// by name to react.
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

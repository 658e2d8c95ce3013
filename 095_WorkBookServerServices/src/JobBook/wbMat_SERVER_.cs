/*
 * Maps each row of the dbo.wbMat table to a LINQ to SQL entity with one property per column. Every
 * setter follows the same steps: compare with the backing field, and only on a difference raise
 * PropertyChanging, write the field, then raise PropertyChanged with the property name. LINQ to
 * SQL fills the private fields named by Storage when it loads rows, so loaded values raise no
 * events. Nullable fields map columns that allow NULL, and non-nullable ones map NOT NULL columns,
 * so a new object sends 0 or false for those until they are set.
 */
namespace WorkBook.Server.Services.JobBook
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbMat")]
	public partial class wbMat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared, empty-named args reused for every changing notice of every wbMat, so the notice
		/// never names a property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _MatID;
		
		private short _MatType;
		
		private System.Nullable<int> _IndexNo;
		
		private string _MatDescription;
		
		private int _AID;
		
		private System.Nullable<decimal> _Cost;
		
		private System.Nullable<decimal> _Sale;
		
		private System.Nullable<decimal> _HrsStartup;

		private System.Nullable<decimal> _HrsPerUnit;
		
		private bool _Active;
		
		private System.Nullable<decimal> _MinApprAmt;
		
		private System.Nullable<int> _AccId;
		
		private System.Nullable<int> _QuoteTransType;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _CurrencyId;

		public wbMat()
		{
		}
		
		/// <summary>
		/// MatID is the key but is not generated by the database; the caller must assign it before
		/// inserting, otherwise the row goes in with 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MatID
		{
			get
			{
				return this._MatID;
			}
			set
			{
				if ((this._MatID != value))
				{
					this.SendPropertyChanging();
					this._MatID = value;
					this.SendPropertyChanged("MatID");
				}
			}
		}
		
		/// <summary>
		/// A short matches SmallInt, so MatType holds values from -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatType", DbType="SmallInt NOT NULL")]
		public short MatType
		{
			get
			{
				return this._MatType;
			}
			set
			{
				if ((this._MatType != value))
				{
					this.SendPropertyChanging();
					this._MatType = value;
					this.SendPropertyChanged("MatType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IndexNo", DbType="Int")]
		public System.Nullable<int> IndexNo
		{
			get
			{
				return this._IndexNo;
			}
			set
			{
				if ((this._IndexNo != value))
				{
					this.SendPropertyChanging();
					this._IndexNo = value;
					this.SendPropertyChanged("IndexNo");
				}
			}
		}
		
		/// <summary>
		/// The setter does not check the nvarchar(200) length; that limit belongs to the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatDescription", DbType="nvarchar(200)")]
		public string MatDescription
		{
			get
			{
				return this._MatDescription;
			}
			set
			{
				if ((this._MatDescription != value))
				{
					this.SendPropertyChanging();
					this._MatDescription = value;
					this.SendPropertyChanged("MatDescription");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable: an unset AID is sent as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL")]
		public int AID
		{
			get
			{
				return this._AID;
			}
			set
			{
				if ((this._AID != value))
				{
					this.SendPropertyChanging();
					this._AID = value;
					this.SendPropertyChanged("AID");
				}
			}
		}
		
		/// <summary>
		/// Money maps to decimal; null means no value, which differs from 0 and raises both events
		/// when replaced by 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cost", DbType="Money")]
		public System.Nullable<decimal> Cost
		{
			get
			{
				return this._Cost;
			}
			set
			{
				if ((this._Cost != value))
				{
					this.SendPropertyChanging();
					this._Cost = value;
					this.SendPropertyChanged("Cost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sale", DbType="Money")]
		public System.Nullable<decimal> Sale
		{
			get
			{
				return this._Sale;
			}
			set
			{
				if ((this._Sale != value))
				{
					this.SendPropertyChanging();
					this._Sale = value;
					this.SendPropertyChanged("Sale");
				}
			}
		}
		
		/// <summary>
		/// Decimal(19,8) keeps 19 digits with 8 after the point, leaving 11 before it, so
		/// 12345678901.12345678 is the widest value the column holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsStartup", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsStartup
		{
			get
			{
				return this._HrsStartup;
			}
			set
			{
				if ((this._HrsStartup != value))
				{
					this.SendPropertyChanging();
					this._HrsStartup = value;
					this.SendPropertyChanged("HrsStartup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsPerUnit", DbType="Decimal(19,8)")]
		public System.Nullable<decimal> HrsPerUnit
		{
			get
			{
				return this._HrsPerUnit;
			}
			set
			{
				if ((this._HrsPerUnit != value))
				{
					this.SendPropertyChanging();
					this._HrsPerUnit = value;
					this.SendPropertyChanged("HrsPerUnit");
				}
			}
		}
		
		/// <summary>
		/// The bool field starts false, so a new wbMat is inactive until Active is set to true;
		/// because the setter compares first, setting false on a new object raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		/// <summary>
		/// Another nullable Money column; null and 0 are distinct values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinApprAmt", DbType="Money")]
		public System.Nullable<decimal> MinApprAmt
		{
			get
			{
				return this._MinApprAmt;
			}
			set
			{
				if ((this._MinApprAmt != value))
				{
					this.SendPropertyChanging();
					this._MinApprAmt = value;
					this.SendPropertyChanged("MinApprAmt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTransType", DbType="Int")]
		public System.Nullable<int> QuoteTransType
		{
			get
			{
				return this._QuoteTransType;
			}
			set
			{
				if ((this._QuoteTransType != value))
				{
					this.SendPropertyChanging();
					this._QuoteTransType = value;
					this.SendPropertyChanged("QuoteTransType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so unlike a non-nullable DateTime this can stay null and then sends NULL
		/// rather than DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyId", DbType="Int")]
		public System.Nullable<int> CurrencyId
		{
			get
			{
				return this._CurrencyId;
			}
			set
			{
				// Nullable inequality: two nulls are equal, and null differs from any number, 0
				// included.
				if ((this._CurrencyId != value))
				{
					this.SendPropertyChanging();
					this._CurrencyId = value;
					this.SendPropertyChanged("CurrencyId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notice is raised; with no subscribers it does
		/// nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates new args that carry the name passed by the setter, e.g.
		/// "CurrencyId".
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
#pragma warning restore 1591

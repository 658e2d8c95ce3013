/*
 * Maps one sales-tax line of an expense entry to a row of dbo.ExpenseEntrySalesTax for LINQ to
 * SQL, with each mapped property backed by a private field of the same name plus an underscore.
 * Every mapped setter does nothing when the new value equals the stored one; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. Because
 * the class implements INotifyPropertyChanging, LINQ to SQL change tracking can copy an entity's
 * original values only when a change is about to happen. The three public auto-properties at the
 * top carry no ColumnAttribute, so they are never loaded, saved or announced through these events.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExpenseEntrySalesTax")]
	[MetadataTypeAttribute(typeof(ExpenseEntrySalesTax.ExpenseEntrySalesTaxMetadata))]
	public class ExpenseEntrySalesTax : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Not mapped to a column, so the value lives only on the in-memory object and is lost on
		/// reload; unlike tmpamt and taxamount it is non-nullable and starts at 0.
		/// </summary>
		public decimal? tmpamt { get; set; }

        public decimal tmpdeductableamount { get; set; }

	    /// <summary>
	    /// Distinct from the mapped TaxAmount property below, which it differs from only in letter
	    /// case; writing here changes neither the column value nor the entity's tracked state.
	    /// </summary>
	    public decimal? taxamount{ get;set;}

		#region  Metadata 
		/// <summary>
		/// Target of the MetadataTypeAttribute on the class; it declares no members, so
		/// data-annotation lookups through it find no extra attributes for the entity's properties.
		/// </summary>
		internal sealed class ExpenseEntrySalesTaxMetadata
		{
			
			public ExpenseEntrySalesTaxMetadata()
			{
			}
		}
		#endregion
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call, so announcing a change allocates nothing and a PropertyChanging listener cannot
		/// tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _RecId;
		
		private global::System.Nullable<int> _ExpenseEntryId;
		
		private global::System.Nullable<int> _SaleTaxCountryID;
		
		private global::System.Nullable<int> _LevelNumber;
		
		private global::System.Nullable<int> _JuristdictionId;
		
		private global::System.Nullable<int> _TaxcodeId;
		
		private string _TaxCode;
		
		private string _TaxName;
		
		private global::System.Nullable<decimal> _TaxRate;
		
		private global::System.Nullable<decimal> _TaxAmount;
		
		private global::System.Nullable<System.DateTime> _TaxDate;
		
		private global::System.Nullable<int> _TaxAccId;
		
		private global::System.Nullable<decimal> _Deductable;
		
		private bool _TaxAmountEdited;

    public ExpenseEntrySalesTax() {
    }
		
		/// <summary>
		/// Identity primary key: IsDbGenerated means the database assigns the value on insert, and
		/// AutoSync.OnInsert has LINQ to SQL read the generated key back into _RecId after the
		/// insert.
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
				// Equal assignments return without raising events, so writing back an unchanged
				// value does not mark the entity as modified.
				if ((this._RecId != value))
				{
					// PropertyChanging must fire before the field is overwritten so the tracker
					// can still copy the old value; PropertyChanged fires after the store.
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryId", DbType="Int")]
		public global::System.Nullable<int> ExpenseEntryId
		{
			get
			{
				return this._ExpenseEntryId;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal and raises
				// nothing, while null against 5 counts as a change.
				if ((this._ExpenseEntryId != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryId = value;
					this.SendPropertyChanged("ExpenseEntryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaleTaxCountryID", DbType="Int")]
		public global::System.Nullable<int> SaleTaxCountryID
		{
			get
			{
				return this._SaleTaxCountryID;
			}
			set
			{
				if ((this._SaleTaxCountryID != value))
				{
					this.SendPropertyChanging();
					this._SaleTaxCountryID = value;
					this.SendPropertyChanged("SaleTaxCountryID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LevelNumber", DbType="Int")]
		public global::System.Nullable<int> LevelNumber
		{
			get
			{
				return this._LevelNumber;
			}
			set
			{
				if ((this._LevelNumber != value))
				{
					this.SendPropertyChanging();
					this._LevelNumber = value;
					this.SendPropertyChanged("LevelNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JuristdictionId", DbType="Int")]
		public global::System.Nullable<int> JuristdictionId
		{
			get
			{
				return this._JuristdictionId;
			}
			set
			{
				if ((this._JuristdictionId != value))
				{
					this.SendPropertyChanging();
					this._JuristdictionId = value;
					this.SendPropertyChanged("JuristdictionId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxcodeId", DbType="Int")]
		public global::System.Nullable<int> TaxcodeId
		{
			get
			{
				return this._TaxcodeId;
			}
			set
			{
				if ((this._TaxcodeId != value))
				{
					this.SendPropertyChanging();
					this._TaxcodeId = value;
					this.SendPropertyChanged("TaxcodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(50)")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				// String != compares contents, so assigning a different instance with the same
				// text is no change, but switching between null and an empty string is.
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxName", DbType="NVarChar(50)")]
		public string TaxName
		{
			get
			{
				return this._TaxName;
			}
			set
			{
				if ((this._TaxName != value))
				{
					this.SendPropertyChanging();
					this._TaxName = value;
					this.SendPropertyChanged("TaxName");
				}
			}
		}
		
		/// <summary>
		/// The column keeps four decimal places, while TaxAmount keeps two, so SQL Server does not
		/// hold a value like 1.235 unchanged in TaxAmount and a reload can differ from what was
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxRate", DbType="Decimal(18,4)")]
		public global::System.Nullable<decimal> TaxRate
		{
			get
			{
				return this._TaxRate;
			}
			set
			{
				if ((this._TaxRate != value))
				{
					this.SendPropertyChanging();
					this._TaxRate = value;
					this.SendPropertyChanged("TaxRate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmount", DbType="Decimal(18,2)")]
		public global::System.Nullable<decimal> TaxAmount
		{
			get
			{
				return this._TaxAmount;
			}
			set
			{
				if ((this._TaxAmount != value))
				{
					this.SendPropertyChanging();
					this._TaxAmount = value;
					this.SendPropertyChanged("TaxAmount");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a SQL Date column, so any time-of-day part of the DateTime is not kept in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxDate", DbType="Date")]
		public global::System.Nullable<System.DateTime> TaxDate
		{
			get
			{
				return this._TaxDate;
			}
			set
			{
				if ((this._TaxDate != value))
				{
					this.SendPropertyChanging();
					this._TaxDate = value;
					this.SendPropertyChanged("TaxDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAccId", DbType="Int")]
		public global::System.Nullable<int> TaxAccId
		{
			get
			{
				return this._TaxAccId;
			}
			set
			{
				if ((this._TaxAccId != value))
				{
					this.SendPropertyChanging();
					this._TaxAccId = value;
					this.SendPropertyChanged("TaxAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Deductable", DbType="Decimal(18,4)")]
		public global::System.Nullable<decimal> Deductable
		{
			get
			{
				return this._Deductable;
			}
			set
			{
				if ((this._Deductable != value))
				{
					this.SendPropertyChanging();
					this._Deductable = value;
					this.SendPropertyChanged("Deductable");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable in both the class and the column; a new entity starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxAmountEdited", DbType="Bit NOT NULL")]
		public bool TaxAmountEdited
		{
			get
			{
				return this._TaxAmountEdited;
			}
			set
			{
				if ((this._TaxAmountEdited != value))
				{
					this.SendPropertyChanging();
					this._TaxAmountEdited = value;
					this.SendPropertyChanged("TaxAmountEdited");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips the call when nobody is subscribed; otherwise passes the shared empty-name
		/// arguments rather than naming the property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call so PropertyChanged listeners receive the exact
		/// property name passed by the setter.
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

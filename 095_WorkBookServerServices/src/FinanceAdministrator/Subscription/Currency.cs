/*
 * Maps a row of dbo.Currency with the same change notifications and one-to-one SubsCust link as
 * CompPx, but keyed by a nullable, database-generated CurrencyID. The SubsCust setter copies
 * SubsCust.CurrencyId into the key and links both ends; after that link is loaded or assigned,
 * CurrencyID rejects direct changes. A nested metadata class is attached through
 * MetadataTypeAttribute so data-annotation attributes can be declared apart from the mapped
 * properties.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Currency")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Currency.CurrencyMetadata))]
	public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging call; it carries an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable, so a currency not yet inserted can have no key at all.
		/// </summary>
		private System.Nullable<int> _CurrencyID;
		
		private string _CurrencyName;
		
		private string _IsoCode;
		
		private bool _IsBlocked;
		
		private bool _IsReportingCurrency;

		private EntityRef<SubsCust> _SubsCust;

		

		public Currency()
		{
			this._SubsCust = default(EntityRef<SubsCust>);
		}
		
		/// <summary>
		/// IDENTITY column. With AutoSync.OnInsert, the DataContext reads the number the database
		/// assigns back into _CurrencyID after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				// This is a nullable comparison: null to null counts as no change and raises
				// nothing, while null to 5 or 5 to null does raise the events.
				if ((this._CurrencyID != value))
				{
					// After the SubsCust link is loaded or assigned, the key belongs to that
					// entity, so a differing value throws.
					if (this._SubsCust.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// This column has no NOT NULL, so null is stored as NULL, unlike IsoCode.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyName", DbType="NVarChar(MAX)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public string CurrencyName
		{
			get
			{
				return this._CurrencyName;
			}
			set
			{
				if ((this._CurrencyName != value))
				{
					this.SendPropertyChanging();
					this._CurrencyName = value;
					this.SendPropertyChanged("CurrencyName");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed-width, so SQL Server pads stored values with trailing spaces. For
		/// example, "EUR" reads back as "EUR" plus seven spaces, and later assigning the unpadded
		/// "EUR" counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsoCode", DbType="NChar(10) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public string IsoCode
		{
			get
			{
				return this._IsoCode;
			}
			set
			{
				if ((this._IsoCode != value))
				{
					this.SendPropertyChanging();
					this._IsoCode = value;
					this.SendPropertyChanged("IsoCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReportingCurrency", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public bool IsReportingCurrency
		{
			get
			{
				return this._IsReportingCurrency;
			}
			set
			{
				if ((this._IsReportingCurrency != value))
				{
					this.SendPropertyChanging();
					this._IsReportingCurrency = value;
					this.SendPropertyChanged("IsReportingCurrency");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsCust_Currency", Storage="_SubsCust", ThisKey="CurrencyID", OtherKey="CurrencyId", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		public SubsCust SubsCust
		{
			get
			{
				return this._SubsCust.Entity;
			}
			set
			{
				SubsCust previousValue = this._SubsCust.Entity;
				// This block is also entered while the reference is untouched, so assigning null
				// marks the link as assigned and resets the key.
				if (((previousValue != value) 
							|| (this._SubsCust.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Both sides are cleared before the new value is linked, so the old
						// SubsCust no longer refers to this currency.
						this._SubsCust.Entity = null;
						previousValue.Currencies = null;
					}
					this._SubsCust.Entity = value;
					if ((value != null))
					{
						value.Currencies = this;
						// The key is set on the field directly, because the CurrencyID setter
						// would throw now that the reference holds a value.
						this._CurrencyID = value.CurrencyId;
					}
					else
					{
						// The key is reset to null, not 0, because CurrencyID is nullable.
						this._CurrencyID = default(Nullable<int>);
					}
					this.SendPropertyChanged("SubsCust");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanging()
		{
			// Nothing is raised when no handler is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("CustomCodeTemplate", "1.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Only its type is read, through MetadataTypeAttribute, and the private constructor means
		/// no instance is made. Its properties match the entity's by name and carry no attributes,
		/// so they add no rules.
		/// </summary>
		internal sealed class CurrencyMetadata
		{
			
			private CurrencyMetadata()
			{
			}
			
			public System.Nullable<int> CurrencyID { get; set; }
			
			public string CurrencyName { get; set; }
			
			public bool IsBlocked { get; set; }
			
			public string IsoCode { get; set; }
			
			public bool IsReportingCurrency { get; set; }
			
			public SubsCust SubsCust { get; set; }
		}
	}
}
#pragma warning restore 1591

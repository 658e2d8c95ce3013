/*
 * Describes one row shape, mapped with LINQ to SQL attributes but with no table name: an AID, a
 * text ATxt, four nullable amounts and a CurrencyCode. Each setter compares the new value with the
 * field. Only when they differ does it raise PropertyChanging, store the value and raise
 * PropertyChanged naming the property. The amounts are nullable decimals, so a missing value in a
 * row arrives as null rather than zero.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class JobExpCopy2ActPrepSL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ATxt;
		
		private System.Nullable<decimal> _Hours;
		
		private System.Nullable<decimal> _Materials;
		
		private System.Nullable<decimal> _External;
		
		private System.Nullable<decimal> _ExtraSale;
		
		private string _CurrencyCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public JobExpCopy2ActPrepSL()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// Both AID and ATxt carry IsPrimaryKey, so objects are told apart by the pair.
		/// CanBeNull=false declares that ATxt must hold a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ATxt", DbType="NVarChar(2000)", CanBeNull=false, IsPrimaryKey=true)]
		public string ATxt
		{
			get
			{
				return this._ATxt;
			}
			set
			{
				if ((this._ATxt != value))
				{
					this.SendPropertyChanging();
					this._ATxt = value;
					this.SendPropertyChanged("ATxt");
				}
			}
		}
		
		/// <summary>
		/// Hours maps to Decimal(38,10) while the other amounts map to Money, but all of them
		/// arrive as decimal?. Equality is lifted over null: setting null when the field is already
		/// null raises no events, but going from null to 0 does, because null and 0 differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hours", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> Hours
		{
			get
			{
				return this._Hours;
			}
			set
			{
				// Decimal equality ignores scale, so with 1.5 stored, assigning 1.50 counts as
				// equal: no events fire and the field keeps 1.5.
				if ((this._Hours != value))
				{
					this.SendPropertyChanging();
					this._Hours = value;
					this.SendPropertyChanged("Hours");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Materials", DbType="Money")]
		public System.Nullable<decimal> Materials
		{
			get
			{
				return this._Materials;
			}
			set
			{
				if ((this._Materials != value))
				{
					this.SendPropertyChanging();
					this._Materials = value;
					this.SendPropertyChanged("Materials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_External", DbType="Money")]
		public System.Nullable<decimal> External
		{
			get
			{
				return this._External;
			}
			set
			{
				if ((this._External != value))
				{
					this.SendPropertyChanging();
					this._External = value;
					this.SendPropertyChanged("External");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraSale", DbType="Money")]
		public System.Nullable<decimal> ExtraSale
		{
			get
			{
				return this._ExtraSale;
			}
			set
			{
				if ((this._ExtraSale != value))
				{
					this.SendPropertyChanging();
					this._ExtraSale = value;
					this.SendPropertyChanged("ExtraSale");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the column type is inferred from the CLR string type.
		/// CanBeNull=false marks the value as required.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", CanBeNull=false)]
		public string CurrencyCode
		{
			get
			{
				return this._CurrencyCode;
			}
			set
			{
				if ((this._CurrencyCode != value))
				{
					this.SendPropertyChanging();
					this._CurrencyCode = value;
					this.SendPropertyChanged("CurrencyCode");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

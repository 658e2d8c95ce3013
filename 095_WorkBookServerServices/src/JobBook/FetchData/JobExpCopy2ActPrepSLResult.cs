/*
 * Holds one result row with the same columns as JobExpCopy2ActPrepSL plus a nullable Total and a
 * nullable RefKey, mapped with LINQ to SQL attributes and no table name. Setters raise
 * PropertyChanging, write the field and raise PropertyChanged only when the value really changes,
 * and the events carry the instance as sender. The class sets no values itself. Every field starts
 * at its default, 0 for AID and null for the others, until the mapper or a caller assigns it.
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
	public class JobExpCopy2ActPrepSLResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AID;
		
		private string _ATxt;
		
		private System.Nullable<decimal> _Hours;
		
		private System.Nullable<decimal> _Materials;
		
		private System.Nullable<decimal> _External;
		
		private System.Nullable<decimal> _ExtraSale;
		
		private System.Nullable<decimal> _Total;
		
		private System.Nullable<int> _RefKey;
		
		private string _CurrencyCode;
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		public JobExpCopy2ActPrepSLResult()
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
		/// AID and ATxt together form the key, so two rows with the same AID but different text
		/// stay separate objects.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hours", DbType="Decimal(38,10)")]
		public System.Nullable<decimal> Hours
		{
			get
			{
				return this._Hours;
			}

			set
			{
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
		/// Total and RefKey have no DbType, so LINQ to SQL derives their column types from decimal?
		/// and int?. The class does not compute Total from Hours, Materials, External or ExtraSale;
		/// it only stores what it is given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Total")]
		public System.Nullable<decimal> Total
		{
			get
			{
				return this._Total;
			}

			set
			{
				if ((this._Total != value))
				{
					this.SendPropertyChanging();
					this._Total = value;
					this.SendPropertyChanged("Total");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey")]
		public System.Nullable<int> RefKey
		{
			get
			{
				return this._RefKey;
			}

			set
			{
				// The int? comparison is lifted: 5 to 5 fires nothing, 5 to null fires both
				// events, and null to null fires nothing.
				if ((this._RefKey != value))
				{
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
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
		
		/// <summary>
		/// Because of the null check, a setter on an object with no PropertyChanging subscriber
		/// only writes the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built for each call because it carries the property name, unlike
		/// the shared one used for PropertyChanging.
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

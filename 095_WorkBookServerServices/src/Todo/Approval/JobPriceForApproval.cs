/*
 * Holds one job price estimate awaiting approval and reports every change to it. Each setter
 * compares the new value with its field, and only when they differ does it raise PropertyChanging,
 * write the field, and then raise PropertyChanged with the property's name. Because each column
 * names its field as Storage, LINQ to SQL fills a row by writing the fields directly. Loading a
 * row therefore raises no events; only later assignments through the properties do.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Row of dbo.GetJobPriceForApproval (PriceEstimateDataClassesDataContext.GetJobPriceForApproval); members and key as the client proxy in 083 shows them.
	/// </summary>
	public partial class JobPriceForApproval : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no argument object is allocated per change. Listeners learn that something is about to
		/// change, but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<decimal> _AmountGrossProfit;

		private System.Nullable<decimal> _AmountNetProfit;

		private System.Nullable<decimal> _AmountSale;

		private string _ApproverRole;

		private string _CurrencyCode;

		private string _CustName;

		private System.Nullable<int> _JobID;

		private string _JobText;

		private System.Nullable<decimal> _PrcGrossProfit;

		private System.Nullable<decimal> _PrcNetProfit;

		private System.Nullable<System.DateTime> _PriceDate;

		private int _PriceId;

		private string _PriceResponsible;

		/// <summary>
		/// The parameterless constructor leaves every field at its default: null for the nullable
		/// and string members, and 0 for PriceId.
		/// </summary>
		public JobPriceForApproval()
		{
		}

		/// <summary>
		/// Money columns arrive as decimal. The lifted != treats two nulls as equal and compares
		/// decimals by value. Setting 5.0 over 5.00 therefore raises nothing, while setting 0 over
		/// null raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountGrossProfit", DbType="Money")]
		public System.Nullable<decimal> AmountGrossProfit
		{
			get
			{
				return this._AmountGrossProfit;
			}
			set
			{
				if ((this._AmountGrossProfit != value))
				{
					this.SendPropertyChanging();
					this._AmountGrossProfit = value;
					this.SendPropertyChanged("AmountGrossProfit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountNetProfit", DbType="Money")]
		public System.Nullable<decimal> AmountNetProfit
		{
			get
			{
				return this._AmountNetProfit;
			}
			set
			{
				if ((this._AmountNetProfit != value))
				{
					this.SendPropertyChanging();
					this._AmountNetProfit = value;
					this.SendPropertyChanged("AmountNetProfit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountSale", DbType="Money")]
		public System.Nullable<decimal> AmountSale
		{
			get
			{
				return this._AmountSale;
			}
			set
			{
				if ((this._AmountSale != value))
				{
					this.SendPropertyChanging();
					this._AmountSale = value;
					this.SendPropertyChanged("AmountSale");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproverRole", DbType="NVarChar(MAX)")]
		public string ApproverRole
		{
			get
			{
				return this._ApproverRole;
			}
			set
			{
				if ((this._ApproverRole != value))
				{
					this.SendPropertyChanging();
					this._ApproverRole = value;
					this.SendPropertyChanged("ApproverRole");
				}
			}
		}

		/// <summary>
		/// String != compares by content and is case-sensitive. Assigning an equal string raises no
		/// event, but changing only the letter case does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyCode", DbType="NVarChar(10)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(MAX)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrcGrossProfit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PrcGrossProfit
		{
			get
			{
				return this._PrcGrossProfit;
			}
			set
			{
				if ((this._PrcGrossProfit != value))
				{
					this.SendPropertyChanging();
					this._PrcGrossProfit = value;
					this.SendPropertyChanged("PrcGrossProfit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrcNetProfit", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> PrcNetProfit
		{
			get
			{
				return this._PrcNetProfit;
			}
			set
			{
				if ((this._PrcNetProfit != value))
				{
					this.SendPropertyChanging();
					this._PrcNetProfit = value;
					this.SendPropertyChanged("PrcNetProfit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> PriceDate
		{
			get
			{
				return this._PriceDate;
			}
			set
			{
				if ((this._PriceDate != value))
				{
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
				}
			}
		}

		/// <summary>
		/// PriceId is the LINQ to SQL primary key. Changing it still goes through the same
		/// inequality check and the same pair of events as any other member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceResponsible", DbType="NVarChar(255)")]
		public string PriceResponsible
		{
			get
			{
				return this._PriceResponsible;
			}
			set
			{
				if ((this._PriceResponsible != value))
				{
					this.SendPropertyChanging();
					this._PriceResponsible = value;
					this.SendPropertyChanged("PriceResponsible");
				}
			}
		}

		/// <summary>
		/// Both events start with no handlers. Until something subscribes, the two Send methods
		/// below do nothing beyond their null checks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// This method is virtual, so a derived class can add work to the notice or suppress it.
		/// Every setter calls it before its field is written, never after.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// A new PropertyChangedEventArgs is built for each change and carries the name passed by
		/// the setter. Those names are string literals, so renaming a property means renaming its
		/// string as well.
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

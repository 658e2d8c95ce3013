/*
 * Maps one row of dbo.Cust, a customer's quote settings keyed by CustId, to an object that LINQ to
 * SQL can load, track and save. Each mapped property reads and writes the private field named in
 * its Column attribute. A setter acts only when the new value differs: it raises PropertyChanging
 * before the write and PropertyChanged after it. This lets a listening DataContext mark the entity
 * as changed and keep its original values for the update it sends.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.PriceQuote
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

	/// <summary>
	/// The Table attribute binds the class to dbo.Cust, and the Column attributes name each column,
	/// so these names must match the database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// event, so a listener learns only that some property of this object is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each Column attribute's Storage string points at one of these fields, which lets LINQ to
		/// SQL fill them directly when it loads a row, skipping the setters and their events;
		/// renaming a field means changing its Storage string too.
		/// </summary>
		private int _CustId;
		
		private string _QuoteTitle;
		
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<decimal> _QuoteMaxReguUpAmount;
		
		private System.Nullable<decimal> _QuoteMaxReguDownAmount;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		private bool _QuoteBlockIfDeviation;
		
		private int _QuoteCustAccountableApprType;
		
		private System.Nullable<int> _QuoteRequired;
		
		private System.Nullable<int> _TemplatePriceId;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _QuoteVatValue;
		
		/// <summary>
		/// Sets nothing, so fields start at their defaults: CustId 0, each bool false, and each
		/// string and nullable value null.
		/// </summary>
		public Cust()
		{
		}
		
		/// <summary>
		/// CustId is the primary key, which the DataContext uses to find the row for update and
		/// delete and to keep one object per row; Int NOT NULL maps to a plain int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// The guard skips both events when the value is unchanged, e.g. setting 5 on a
				// CustId of 5 leaves the entity unmarked.
				if ((this._CustId != value))
				{
					// PropertyChanging must come before the field write so a tracking DataContext
					// can still see and keep the old value; PropertyChanged follows once the new
					// value is stored.
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(200) limits the title to 200 characters in the database, but the setter checks
		/// no length; string != compares text, so an equal string in a new instance raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check, so
		/// an update will not fail if another user changed only this text since it was read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
				}
			}
		}
		
		/// <summary>
		/// Money columns keep four decimal places; the property is nullable, so null means the row
		/// holds no value, which is not the same as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguUpAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguUpAmount
		{
			get
			{
				return this._QuoteMaxReguUpAmount;
			}
			set
			{
				// Lifted != treats two nulls as equal and null versus 0 as different, and decimal
				// equality ignores scale: changing 10.0 to 10.00 raises nothing, while null to 0
				// raises both events.
				if ((this._QuoteMaxReguUpAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguUpAmount = value;
					this.SendPropertyChanged("QuoteMaxReguUpAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxReguDownAmount", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxReguDownAmount
		{
			get
			{
				return this._QuoteMaxReguDownAmount;
			}
			set
			{
				if ((this._QuoteMaxReguDownAmount != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxReguDownAmount = value;
					this.SendPropertyChanged("QuoteMaxReguDownAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int NOT NULL")]
		public int QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteRequired", DbType="Int")]
		public System.Nullable<int> QuoteRequired
		{
			get
			{
				return this._QuoteRequired;
			}
			set
			{
				if ((this._QuoteRequired != value))
				{
					this.SendPropertyChanging();
					this._QuoteRequired = value;
					this.SendPropertyChanged("QuoteRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplatePriceId", DbType="Int")]
		public System.Nullable<int> TemplatePriceId
		{
			get
			{
				return this._TemplatePriceId;
			}
			set
			{
				if ((this._TemplatePriceId != value))
				{
					this.SendPropertyChanging();
					this._TemplatePriceId = value;
					this.SendPropertyChanged("TemplatePriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteVatValue", DbType="Money")]
		public System.Nullable<decimal> QuoteVatValue
		{
			get
			{
				return this._QuoteVatValue;
			}
			set
			{
				if ((this._QuoteVatValue != value))
				{
					this.SendPropertyChanging();
					this._QuoteVatValue = value;
					this.SendPropertyChanged("QuoteVatValue");
				}
			}
		}

    #region INotifyPropertyChanging, INotifyPropertyChanged Members
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Virtual, so a subclass can add work to every change; with no handler attached nothing is
    /// raised.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Unlike the changing event, each call builds new args carrying the property name, so
    /// listeners can refresh just that property.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #endregion
	}
}

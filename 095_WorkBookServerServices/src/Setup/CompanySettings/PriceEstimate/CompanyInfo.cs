/*
 * Maps one company row to a LINQ to SQL entity holding quote settings: a key, three bit flags,
 * three text columns, four nullable Money limits and two nullable integers. LINQ to SQL reads and
 * writes the private fields named in each Column attribute's Storage, so loading a row raises no
 * events. A public setter that gets a different value raises PropertyChanging, stores the value,
 * then raises PropertyChanged with the property's name. The data context relies on that order to
 * snapshot the original values before the change and to mark the entity modified.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.PriceEstimate
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// CompanyInfo (dbo.Comp) of the PriceEstimateDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public partial class CompanyInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// event, so a listener learns only that the entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CompID;

		private bool _QuoteAllowChangeExtExpFactor;

		private bool _QuoteAllowChangeTimeSale;

		private bool _QuoteBlockIfDeviation;

		private string _QuoteComment;

		private System.Nullable<int> _QuoteCustAccountableApprType;

		private string _QuoteIntroduction;

		private System.Nullable<decimal> _QuoteMaxContributionRatio;

		private System.Nullable<decimal> _QuoteMaxDownwardsAdjustment;

		private System.Nullable<decimal> _QuoteMaxUpwardsAdjustment;

		private System.Nullable<decimal> _QuoteMinContributionRatio;

		private System.Nullable<int> _QuoteReportGraphicsId;

		private string _QuoteTitle;

		public CompanyInfo()
		{
		}

		/// <summary>
		/// CompID is the primary key but is not database-generated, so the caller must set it on a
		/// new CompanyInfo. LINQ to SQL uses it as the tracked object's identity, so it must not be
		/// changed on a loaded entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
				// An equal value returns early, so assigning the same id raises no events and does
				// not mark the entity modified.
				if ((this._CompID != value))
				{
					// PropertyChanging must come before the field is written, because the change
					// tracker copies the original values on this event; writing first would lose
					// the old value the update compares against.
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText")]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				// Strings are compared by value, so assigning equal text in a new string instance
				// raises nothing; null is allowed because the mapping does not set
				// CanBeNull=false.
				if ((this._QuoteComment != value))
				{
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against 0 as different, so
				// clearing the value to null does raise both events.
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText")]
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

		/// <summary>
		/// A SQL Server money column holds four decimal places, so any digits after the fourth are
		/// not kept once the value is saved; the setter does no rounding itself.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxDownwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxDownwardsAdjustment
		{
			get
			{
				return this._QuoteMaxDownwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxDownwardsAdjustment != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxDownwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxDownwardsAdjustment");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxUpwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxUpwardsAdjustment
		{
			get
			{
				return this._QuoteMaxUpwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxUpwardsAdjustment != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxUpwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxUpwardsAdjustment");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteReportGraphicsId", DbType="Int")]
		public System.Nullable<int> QuoteReportGraphicsId
		{
			get
			{
				return this._QuoteReportGraphicsId;
			}
			set
			{
				if ((this._QuoteReportGraphicsId != value))
				{
					this.SendPropertyChanging();
					this._QuoteReportGraphicsId = value;
					this.SendPropertyChanged("QuoteReportGraphicsId");
				}
			}
		}

		/// <summary>
		/// The setter does not check the value against the column's 200-character limit.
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the event only when there is a subscriber; the data context subscribes to
		/// entities it tracks, so detached instances skip it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// The name strings passed in by the setters must match the property names exactly, because
		/// listeners match changes by name.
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

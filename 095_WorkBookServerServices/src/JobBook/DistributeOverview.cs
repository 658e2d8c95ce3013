/*
 * Holds one row of a LINQ to SQL mapping keyed by the pair JobID and RessID, with nullable
 * decimal, int, short and bool values and four text columns, so that a DataContext or a bound view
 * can follow edits to it. Every property setter follows the same steps: it returns early when the
 * new value equals the stored one, calls the partial OnXChanging hook, raises PropertyChanging
 * through SendPropertyChanging, stores the field, raises PropertyChanged with the property name
 * through SendPropertyChanged, and then calls OnXChanged. When LINQ to SQL loads a row, it writes
 * the private fields named in each Storage setting directly, so none of these hooks or events fire
 * during a load.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;


namespace WorkBook.Server.Services.JobBook
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class DistributeOverview : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is shared by every object of this class and
		/// reused for each PropertyChanging raise, so no argument object is allocated per edit. As
		/// a consequence, a PropertyChanging listener cannot learn from the arguments which
		/// property is about to change, only that one is.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// First half of the composite key. Together with _RessID it identifies the row, so within
		/// one DataContext two loaded rows with, say, JobID 5 and RessID 7 resolve to the same
		/// object.
		/// </summary>
		private int _JobID;
		
		private int _RessID;
		
		private System.Nullable<decimal> _RevenuePart;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<int> _ResRoleId;
		
		private System.Nullable<bool> _BonusPart;
		
		private System.Nullable<decimal> _JobBonusPct;
		
		private System.Nullable<decimal> _MinAmount;
		
		private System.Nullable<decimal> _MaxAmount;
		
		private string _BonusComment;
		
		private System.Nullable<decimal> _RessBonusPct;
		
		private System.Nullable<decimal> _RessContribution;
		
		private System.Nullable<decimal> _CalcBonus;
		
		private System.Nullable<decimal> _TotalBonus;
		
		private System.Nullable<decimal> _AccountedBonus;
		
		private System.Nullable<decimal> _RemainingBonus;
		
		private System.Nullable<short> _ResType;
		
		private string _ResTypeDescr;
		
		private string _ResIni;
		
		private string _ResName;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Called once at the end of the constructor. Like every partial method declared here it has no
    /// body, so unless an implementation is supplied the call and the evaluation of its arguments
    /// are dropped and cost nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    /// <summary>
    /// The hooks for the RessID property carry the single-s name OnResID, so an implementation must
    /// use these names rather than ones built from the property name.
    /// </summary>
    partial void OnResIDChanging(int value);
    partial void OnResIDChanged();
    partial void OnRevenuePartChanging(System.Nullable<decimal> value);
    partial void OnRevenuePartChanged();
    partial void OnHrsCostChanging(System.Nullable<decimal> value);
    partial void OnHrsCostChanged();
    partial void OnHrsSaleChanging(System.Nullable<decimal> value);
    partial void OnHrsSaleChanged();
    partial void OnResRoleIdChanging(System.Nullable<int> value);
    partial void OnResRoleIdChanged();
    partial void OnBonusPartChanging(System.Nullable<bool> value);
    partial void OnBonusPartChanged();
    partial void OnJobBonusPctChanging(System.Nullable<decimal> value);
    partial void OnJobBonusPctChanged();
    partial void OnMinAmountChanging(System.Nullable<decimal> value);
    partial void OnMinAmountChanged();
    partial void OnMaxAmountChanging(System.Nullable<decimal> value);
    partial void OnMaxAmountChanged();
    partial void OnBonusCommentChanging(string value);
    partial void OnBonusCommentChanged();
    partial void OnRessBonusPctChanging(System.Nullable<decimal> value);
    partial void OnRessBonusPctChanged();
    partial void OnRessContributionChanging(System.Nullable<decimal> value);
    partial void OnRessContributionChanged();
    partial void OnCalcBonusChanging(System.Nullable<decimal> value);
    partial void OnCalcBonusChanged();
    partial void OnTotalBonusChanging(System.Nullable<decimal> value);
    partial void OnTotalBonusChanged();
    partial void OnAccountedBonusChanging(System.Nullable<decimal> value);
    partial void OnAccountedBonusChanged();
    partial void OnRemainingBonusChanging(System.Nullable<decimal> value);
    partial void OnRemainingBonusChanged();
    partial void OnResTypeChanging(System.Nullable<short> value);
    partial void OnResTypeChanged();
    partial void OnResTypeDescrChanging(string value);
    partial void OnResTypeDescrChanged();
    partial void OnResIniChanging(string value);
    partial void OnResIniChanged();
    partial void OnResNameChanging(string value);
    partial void OnResNameChanged();
    #endregion
		
		/// <summary>
		/// Does nothing beyond calling OnCreated, so a new instance starts with both keys at 0,
		/// null in every nullable and string column, and no event subscribers.
		/// </summary>
		public DistributeOverview()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Marked as a key with IsPrimaryKey but not as database-generated, so the caller must set
		/// both JobID and RessID before an insert; if left unset they are sent as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// Equal values return early, so assigning the current value calls no hooks and
				// raises no events; for example, setting JobID from 5 to 5 does nothing.
				if ((this._JobID != value))
				{
					// The Changing hook sees the proposed value while the field still holds the
					// old one, so it can compare the two. It can only stop the change by throwing,
					// which leaves the field unchanged and raises neither event.
					this.OnJobIDChanging(value);
					// Must come before the assignment. LINQ to SQL change tracking uses
					// PropertyChanging to capture the entity's original values, so raising it
					// after the store would record the new value as the original and hide the edit
					// from SubmitChanges.
					this.SendPropertyChanging();
					this._JobID = value;
					// The string must match the property name exactly, because bindings and
					// listeners pick out updates by this name; a mismatch would leave them showing
					// the old value.
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", IsPrimaryKey=true)]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.OnResIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnResIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenuePart")]
		public System.Nullable<decimal> RevenuePart
		{
			get
			{
				return this._RevenuePart;
			}
			set
			{
				// For Nullable<decimal>, the lifted != treats two nulls as equal and null as
				// different from every number: null to null is skipped, while null to 0 raises
				// events. Decimal equality ignores scale, so changing 1.0 to 1.00 is skipped and
				// the field keeps 1.0.
				if ((this._RevenuePart != value))
				{
					this.OnRevenuePartChanging(value);
					this.SendPropertyChanging();
					this._RevenuePart = value;
					this.SendPropertyChanged("RevenuePart");
					this.OnRevenuePartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost")]
		public System.Nullable<decimal> HrsCost
		{
			get
			{
				return this._HrsCost;
			}
			set
			{
				if ((this._HrsCost != value))
				{
					this.OnHrsCostChanging(value);
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
					this.OnHrsCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale")]
		public System.Nullable<decimal> HrsSale
		{
			get
			{
				return this._HrsSale;
			}
			set
			{
				if ((this._HrsSale != value))
				{
					this.OnHrsSaleChanging(value);
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
					this.OnHrsSaleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId")]
		public System.Nullable<int> ResRoleId
		{
			get
			{
				return this._ResRoleId;
			}
			set
			{
				if ((this._ResRoleId != value))
				{
					this.OnResRoleIdChanging(value);
					this.SendPropertyChanging();
					this._ResRoleId = value;
					this.SendPropertyChanged("ResRoleId");
					this.OnResRoleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusPart")]
		public System.Nullable<bool> BonusPart
		{
			get
			{
				return this._BonusPart;
			}
			set
			{
				// Null, false and true are three distinct values here, so changing false to null
				// raises events just as false to true does.
				if ((this._BonusPart != value))
				{
					this.OnBonusPartChanging(value);
					this.SendPropertyChanging();
					this._BonusPart = value;
					this.SendPropertyChanged("BonusPart");
					this.OnBonusPartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonusPct")]
		public System.Nullable<decimal> JobBonusPct
		{
			get
			{
				return this._JobBonusPct;
			}
			set
			{
				if ((this._JobBonusPct != value))
				{
					this.OnJobBonusPctChanging(value);
					this.SendPropertyChanging();
					this._JobBonusPct = value;
					this.SendPropertyChanged("JobBonusPct");
					this.OnJobBonusPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmount")]
		public System.Nullable<decimal> MinAmount
		{
			get
			{
				return this._MinAmount;
			}
			set
			{
				if ((this._MinAmount != value))
				{
					this.OnMinAmountChanging(value);
					this.SendPropertyChanging();
					this._MinAmount = value;
					this.SendPropertyChanged("MinAmount");
					this.OnMinAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount")]
		public System.Nullable<decimal> MaxAmount
		{
			get
			{
				return this._MaxAmount;
			}
			set
			{
				if ((this._MaxAmount != value))
				{
					this.OnMaxAmountChanging(value);
					this.SendPropertyChanging();
					this._MaxAmount = value;
					this.SendPropertyChanged("MaxAmount");
					this.OnMaxAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusComment")]
		public string BonusComment
		{
			get
			{
				return this._BonusComment;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively, so changing "a" to
				// "A" raises events, and null differs from every non-null string.
				if ((this._BonusComment != value))
				{
					this.OnBonusCommentChanging(value);
					this.SendPropertyChanging();
					this._BonusComment = value;
					this.SendPropertyChanged("BonusComment");
					this.OnBonusCommentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessBonusPct")]
		public System.Nullable<decimal> RessBonusPct
		{
			get
			{
				return this._RessBonusPct;
			}
			set
			{
				if ((this._RessBonusPct != value))
				{
					this.OnRessBonusPctChanging(value);
					this.SendPropertyChanging();
					this._RessBonusPct = value;
					this.SendPropertyChanged("RessBonusPct");
					this.OnRessBonusPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessContribution")]
		public System.Nullable<decimal> RessContribution
		{
			get
			{
				return this._RessContribution;
			}
			set
			{
				if ((this._RessContribution != value))
				{
					this.OnRessContributionChanging(value);
					this.SendPropertyChanging();
					this._RessContribution = value;
					this.SendPropertyChanged("RessContribution");
					this.OnRessContributionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBonus")]
		public System.Nullable<decimal> CalcBonus
		{
			get
			{
				return this._CalcBonus;
			}
			set
			{
				if ((this._CalcBonus != value))
				{
					this.OnCalcBonusChanging(value);
					this.SendPropertyChanging();
					this._CalcBonus = value;
					this.SendPropertyChanged("CalcBonus");
					this.OnCalcBonusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBonus")]
		public System.Nullable<decimal> TotalBonus
		{
			get
			{
				return this._TotalBonus;
			}
			set
			{
				if ((this._TotalBonus != value))
				{
					this.OnTotalBonusChanging(value);
					this.SendPropertyChanging();
					this._TotalBonus = value;
					this.SendPropertyChanged("TotalBonus");
					this.OnTotalBonusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountedBonus")]
		public System.Nullable<decimal> AccountedBonus
		{
			get
			{
				return this._AccountedBonus;
			}
			set
			{
				if ((this._AccountedBonus != value))
				{
					this.OnAccountedBonusChanging(value);
					this.SendPropertyChanging();
					this._AccountedBonus = value;
					this.SendPropertyChanged("AccountedBonus");
					this.OnAccountedBonusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingBonus")]
		public System.Nullable<decimal> RemainingBonus
		{
			get
			{
				return this._RemainingBonus;
			}
			set
			{
				if ((this._RemainingBonus != value))
				{
					this.OnRemainingBonusChanging(value);
					this.SendPropertyChanging();
					this._RemainingBonus = value;
					this.SendPropertyChanged("RemainingBonus");
					this.OnRemainingBonusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResType")]
		public System.Nullable<short> ResType
		{
			get
			{
				return this._ResType;
			}
			set
			{
				if ((this._ResType != value))
				{
					this.OnResTypeChanging(value);
					this.SendPropertyChanging();
					this._ResType = value;
					this.SendPropertyChanged("ResType");
					this.OnResTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResTypeDescr")]
		public string ResTypeDescr
		{
			get
			{
				return this._ResTypeDescr;
			}
			set
			{
				if ((this._ResTypeDescr != value))
				{
					this.OnResTypeDescrChanging(value);
					this.SendPropertyChanging();
					this._ResTypeDescr = value;
					this.SendPropertyChanged("ResTypeDescr");
					this.OnResTypeDescrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni")]
		public string ResIni
		{
			get
			{
				return this._ResIni;
			}
			set
			{
				if ((this._ResIni != value))
				{
					this.OnResIniChanging(value);
					this.SendPropertyChanging();
					this._ResIni = value;
					this.SendPropertyChanged("ResIni");
					this.OnResIniChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResName")]
		public string ResName
		{
			get
			{
				return this._ResName;
			}
			set
			{
				if ((this._ResName != value))
				{
					this.OnResNameChanging(value);
					this.SendPropertyChanging();
					this._ResName = value;
					this.SendPropertyChanged("ResName");
					this.OnResNameChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name arguments just before each real change. LINQ to SQL
		/// subscribes to it while the entity is tracked, so its handlers run inside the setter
		/// before the field is written.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is written, carrying the property's own name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can change how the notification is sent. An override that skips
		/// this raise can stop LINQ to SQL change tracking from capturing the original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new PropertyChangedEventArgs on each call because it carries the property name,
		/// unlike the shared changing arguments; when there are no subscribers nothing is
		/// allocated.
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

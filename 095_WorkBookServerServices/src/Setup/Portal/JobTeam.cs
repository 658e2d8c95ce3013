/*
 * Maps one row of dbo.JobTeam, identified by the pair JobID and RessID, to an object holding the
 * row's revenue, hours, bonus and access columns, plus a link to the Job row with the same JobID.
 * Every column setter follows one sequence: it returns at once when the new value equals the
 * stored one; otherwise it calls the Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged with the property name and calls the Changed hook. The Job property keeps
 * the link in both directions and writes the JobID field directly, so JobID itself refuses direct
 * changes once a Job is loaded or assigned.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Portal
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTeam")]
	public partial class JobTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener cannot tell from these args which property is about to change;
		/// PropertyChanged, by contrast, gets new args that carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobID;
		
		private int _RessID;
		
		private System.Nullable<decimal> _RevenuePart;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<int> _ResRoleId;
		
		private bool _BonusPart;
		
		private System.Nullable<decimal> _JobBonustPct;
		
		private System.Nullable<decimal> _MinAmount;
		
		private System.Nullable<decimal> _MaxAmount;
		
		private string _BonusComment;
		
		private System.Nullable<decimal> _RessBonustPct;
		
		private System.Nullable<decimal> _RessContribution;
		
		private System.Nullable<decimal> _CalcBonus;
		
		private System.Nullable<decimal> _TotalBonus;
		
		private System.Nullable<decimal> _AccountedBonus;
		
		private System.Nullable<decimal> _RemainingBonus;
		
		private int _RecId;
		
		private bool _HasJobAccess;
		
		private System.Nullable<int> _PortalAccessType;
		
		/// <summary>
		/// Holds the related Job; until it is loaded or assigned, HasLoadedOrAssignedValue is
		/// false, and both the JobID setter and the Job setter test that flag.
		/// </summary>
		private EntityRef<Job> _Job;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial hooks have no body here; calls to a partial method that no part of the class
    /// implements are removed, so the setters below pay nothing for them.
    /// </summary>
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnRessIDChanging(int value);
    partial void OnRessIDChanged();
    partial void OnRevenuePartChanging(System.Nullable<decimal> value);
    partial void OnRevenuePartChanged();
    partial void OnHrsCostChanging(System.Nullable<decimal> value);
    partial void OnHrsCostChanged();
    partial void OnHrsSaleChanging(System.Nullable<decimal> value);
    partial void OnHrsSaleChanged();
    partial void OnResRoleIdChanging(System.Nullable<int> value);
    partial void OnResRoleIdChanged();
    partial void OnBonusPartChanging(bool value);
    partial void OnBonusPartChanged();
    partial void OnJobBonustPctChanging(System.Nullable<decimal> value);
    partial void OnJobBonustPctChanged();
    partial void OnMinAmountChanging(System.Nullable<decimal> value);
    partial void OnMinAmountChanged();
    partial void OnMaxAmountChanging(System.Nullable<decimal> value);
    partial void OnMaxAmountChanged();
    partial void OnBonusCommentChanging(string value);
    partial void OnBonusCommentChanged();
    partial void OnRessBonustPctChanging(System.Nullable<decimal> value);
    partial void OnRessBonustPctChanged();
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
    partial void OnRecIdChanging(int value);
    partial void OnRecIdChanged();
    partial void OnHasJobAccessChanging(bool value);
    partial void OnHasJobAccessChanged();
    partial void OnPortalAccessTypeChanging(System.Nullable<int> value);
    partial void OnPortalAccessTypeChanged();
    #endregion

		public JobTeam()
		{
			// Starts with an empty reference, so Job reads as null and counts as neither loaded
			// nor assigned.
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}
		
		/// <summary>
		/// JobID and RessID together form the mapped primary key, so a row is identified by the
		/// pair, for example JobID 12 with RessID 7, and never by either value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				// Because of the != check, assigning the current value again raises no events and
				// calls no hooks.
				if ((this._JobID != value))
				{
                    // Once a Job is loaded or assigned, JobID has to follow that Job's key, so a
                    // direct change throws ForeignKeyReferenceAlreadyHasValueException; change the
                    // Job property instead, which updates the field itself.
                    if (this._Job.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
					// The hook runs before PropertyChanging, while the field still holds the old
					// value.
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,4) keeps four decimal places in the database, so a value such as 0.12345 does
		/// not keep all its digits after a save and reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenuePart", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> RevenuePart
		{
			get
			{
				return this._RevenuePart;
			}
			set
			{
				// With nullable operands the comparison is lifted: null against null counts as
				// equal and raises nothing, while null against 0 counts as a change.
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
		
		/// <summary>
		/// The hour amounts keep two decimal places, fewer than the four used by RevenuePart and
		/// the bonus amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCost", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsSale", DbType="Decimal(18,2)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResRoleId", DbType="Int")]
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
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so the column has no null state here, and a new
		/// instance starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusPart", DbType="Bit NOT NULL")]
		public bool BonusPart
		{
			get
			{
				return this._BonusPart;
			}
			set
			{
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
		
		/// <summary>
		/// This percentage and RessBonustPct keep three decimal places, not four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBonustPct", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> JobBonustPct
		{
			get
			{
				return this._JobBonustPct;
			}
			set
			{
				if ((this._JobBonustPct != value))
				{
					this.OnJobBonustPctChanging(value);
					this.SendPropertyChanging();
					this._JobBonustPct = value;
					this.SendPropertyChanged("JobBonustPct");
					this.OnJobBonustPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAmount", DbType="Decimal(18,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAmount", DbType="Decimal(18,4)")]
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
		
		/// <summary>
		/// NVarChar(250) without NOT NULL, so null is allowed; string != compares text by value, so
		/// assigning an equal but separate string raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusComment", DbType="NVarChar(250)")]
		public string BonusComment
		{
			get
			{
				return this._BonusComment;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessBonustPct", DbType="Decimal(18,3)")]
		public System.Nullable<decimal> RessBonustPct
		{
			get
			{
				return this._RessBonustPct;
			}
			set
			{
				if ((this._RessBonustPct != value))
				{
					this.OnRessBonustPctChanging(value);
					this.SendPropertyChanging();
					this._RessBonustPct = value;
					this.SendPropertyChanged("RessBonustPct");
					this.OnRessBonustPctChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessContribution", DbType="Decimal(18,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcBonus", DbType="Decimal(18,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalBonus", DbType="Decimal(18,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountedBonus", DbType="Decimal(18,4)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemainingBonus", DbType="Decimal(18,4)")]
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
		
		/// <summary>
		/// Filled by the database: IsDbGenerated keeps this column out of inserts, and
		/// AutoSync.Always reads the value back after each insert and update, replacing whatever
		/// was set here. It is not part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.OnRecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.OnRecIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasJobAccess", DbType="Bit NOT NULL")]
		public bool HasJobAccess
		{
			get
			{
				return this._HasJobAccess;
			}
			set
			{
				if ((this._HasJobAccess != value))
				{
					this.OnHasJobAccessChanging(value);
					this.SendPropertyChanging();
					this._HasJobAccess = value;
					this.SendPropertyChanged("HasJobAccess");
					this.OnHasJobAccessChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortalAccessType", DbType="Int")]
		public System.Nullable<int> PortalAccessType
		{
			get
			{
				return this._PortalAccessType;
			}
			set
			{
				if ((this._PortalAccessType != value))
				{
					this.OnPortalAccessTypeChanging(value);
					this.SendPropertyChanging();
					this._PortalAccessType = value;
					this.SendPropertyChanged("PortalAccessType");
					this.OnPortalAccessTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Links to the Job whose JobID equals this row's JobID; IsForeignKey marks this side as
		/// the one that holds the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobTeam", Storage="_Job", ThisKey="JobID", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				// The old Job is captured before anything changes so that its back-reference can
				// be cleared.
				Job previousValue = this._Job.Entity;
				// The setter also proceeds when the reference was never loaded, even if the same
				// value is assigned. For example, assigning null to a new row still marks the
				// reference as assigned.
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					// Job has no Changing or Changed hooks; only the shared empty-name
					// PropertyChanging is raised.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is emptied before the old Job's JobTeam is cleared, so
						// this object no longer points at that Job while the other side updates.
						this._Job.Entity = null;
						previousValue.JobTeam = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						// Points the new Job's JobTeam back-reference at this row, so both sides
						// agree.
						value.JobTeam = this;
						// The key is written to the field rather than through JobID. As a result,
						// no JobID hooks or events fire, and the check that would throw is
						// skipped.
						this._JobID = value.JobID;
					}
					else
					{
						// With no Job, the key falls back to 0. For example, Job = null on a row
						// with JobID 12 leaves JobID at 0, and because the reference now counts as
						// assigned, JobID can no longer be set directly.
						this._JobID = default(int);
					}
					this.SendPropertyChanged("Job");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before a field changes, using the shared empty-name args; does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call so handlers receive the exact property name, such as
		/// "JobID".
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

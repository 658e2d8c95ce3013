/*
 * Maps rows of dbo.JobTeam onto a LINQ to SQL entity: two key ints, a role id, a bonus flag, a
 * comment and a set of decimal amounts and percentages. Every property setter follows the same
 * sequence: return if the value is unchanged, call the Changing hook with the new value, raise
 * PropertyChanging, store the field, raise PropertyChanged, then call the Changed hook. LINQ to
 * SQL listens to PropertyChanging to snapshot an attached entity's values before its first edit,
 * so later edits can be detected at submit. Loading a row writes the backing fields directly
 * through the Storage names, which bypasses the setters and raises no events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data.Linq.SqlClient;
namespace WorkBook.Server.Services.JobBook.JobTeam
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTeam")]
	public partial class JobTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single args instance with an empty property name is shared by every PropertyChanging
		/// event, so an edit allocates nothing for it. A listener cannot tell from these args which
		/// property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named in each column's Storage setting; LINQ to SQL reads and writes them
		/// directly, skipping the setters.
		/// </summary>
		private int _JobID;
		
		private int _RessID;
		
		/// <summary>
		/// Nullable decimal fields hold SQL NULL as null. The setter compares with !=, so assigning
		/// null to a field that is already null raises nothing.
		/// </summary>
		private System.Nullable<decimal> _RevenuePart;
		
		private System.Nullable<decimal> _HrsCost;
		
		private System.Nullable<decimal> _HrsSale;
		
		private System.Nullable<int> _ResRoleId;
		
		/// <summary>
		/// The only non-nullable flag, so a new entity starts with false here.
		/// </summary>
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
		
		/// <summary>
		/// Filled by the database on insert rather than by callers; see the RecId property.
		/// </summary>
		private int _RecId;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks have no body in this part of the class. If no other part implements one,
		/// calls to it do nothing. Each Changing hook receives the incoming value while the field
		/// still holds the old one.
		/// </summary>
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
		#endregion
		
		/// <summary>
		/// Unlike Job_Team and Task, this type declares no OnCreated hook, so construction runs no
		/// extension code.
		/// </summary>
		public JobTeam()
		{
		}
		
		/// <summary>
		/// JobID and RessID together make up the primary key, so LINQ to SQL identifies a tracked
		/// JobTeam by that pair.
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
				// Because of this equality check, assigning the current value calls no hooks,
				// raises no events and leaves the entity unmodified.
				if ((this._JobID != value))
				{
					this.OnJobIDChanging(value);
					// This must fire before the field is overwritten, since a tracker listening to
					// it copies the entity's current values as the originals at this moment.
					this.SendPropertyChanging();
					this._JobID = value;
					// The name passed must match the property exactly, or bound listeners will not
					// refresh it.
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
		/// Amount columns such as this keep four fractional digits, HrsCost and HrsSale keep two,
		/// and the two Bonust percentage columns keep three.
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
		
		/// <summary>
		/// Null here stands for a SQL NULL role id. The int? comparison treats null and 0 as
		/// different values, so changing one to the other raises events.
		/// </summary>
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
		/// Bit NOT NULL maps to a plain bool, so this column can never be null.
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
		/// Three decimal places, the same as RessBonustPct and unlike the four of the amount
		/// columns.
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
		/// The setter does not enforce the 250-character limit; it is left to the database.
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
				// Strings are compared by value, so an equal string raises nothing. Null and the
				// empty string count as different.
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
		/// RecId is an identity column generated by the database. With AutoSync.Always it is read
		/// back after every insert and every update. It is not part of the key, which stays JobID
		/// plus RessID.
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Raises the event only when a handler is attached, passing the shared empty-name
			// args.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the property name on each change.
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

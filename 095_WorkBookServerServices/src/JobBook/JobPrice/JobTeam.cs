/*
 * Maps one row of dbo.JobTeam to an object for LINQ to SQL. Each column has a private field and a
 * property whose setter acts only on a real change: it calls the partial Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the name, then calls the partial
 * Changed hook. A row's identity is the pair JobID and RessID, both marked as primary key. RecId
 * is a separate IDENTITY column that the database fills in. The decimal columns state their own
 * precision and scale in the mapping, but the setters store any decimal value unchanged.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPrice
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
		/// One args instance with an empty name, reused for every PropertyChanging raised by any
		/// JobTeam, so listeners cannot tell which member is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// JobID and RessID together form the key. A row is found only by the pair, for example job
		/// 10 with resource 7, so the same job can appear once for each resource.
		/// </summary>
		private int _JobID;

		private int _RessID;

		/// <summary>
		/// Maps to a Decimal(18,4) column, but the field keeps whatever scale is assigned.
		/// </summary>
		private System.Nullable<decimal> _RevenuePart;

		private System.Nullable<decimal> _HrsCost;

		private System.Nullable<decimal> _HrsSale;

		private System.Nullable<int> _ResRoleId;

		/// <summary>
		/// Maps to a Bit NOT NULL column and is false in a new object until set.
		/// </summary>
		private bool _BonusPart;

		private System.Nullable<decimal> _JobBonustPct;

		private System.Nullable<decimal> _MinAmount;

		private System.Nullable<decimal> _MaxAmount;

		/// <summary>
		/// The setter does no length check, although the column is NVarChar(250).
		/// </summary>
		private string _BonusComment;

		private System.Nullable<decimal> _RessBonustPct;

		private System.Nullable<decimal> _RessContribution;

		private System.Nullable<decimal> _CalcBonus;

		private System.Nullable<decimal> _TotalBonus;

		private System.Nullable<decimal> _AccountedBonus;

		private System.Nullable<decimal> _RemainingBonus;

		/// <summary>
		/// Backing field for RecId. LINQ to SQL writes it directly through the Storage mapping,
		/// bypassing the setter hooks and events.
		/// </summary>
		private int _RecId;

		#region Extensibility Method Definitions
		/// <summary>
		/// These hooks are optional partial methods. Without an implementation in another part of
		/// the class, C# drops the calls, and each setter reduces to the guard, the store and the
		/// two events.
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
		#endregion

		/// <summary>
		/// Runs only the OnCreated hook. Keys start at 0 and nullable amounts start as null until
		/// they are set.
		/// </summary>
		public JobTeam()
		{
			OnCreated();
		}

		/// <summary>
		/// Part of the composite key. LINQ to SQL uses the pair of key values as the entity's
		/// identity in its cache, so both need their real values before the object is attached or
		/// inserted.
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
				// Assigning the current value is skipped, with no hooks and no events, so a
				// rewrite with the same value does not mark the entity as changed.
				if ((this._JobID != value))
				{
					// Runs before the field changes. An exception thrown here leaves the old value
					// in place and raises no event.
					this.OnJobIDChanging(value);
					// Raised before the store so that a tracking DataContext can capture the
					// original values.
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}

		/// <summary>
		/// Second half of the key: job 10 with resource 7 and job 10 with resource 8 are different
		/// rows.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenuePart", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> RevenuePart
		{
			get
			{
				return this._RevenuePart;
			}
			set
			{
				// Lifted comparison: null versus 0 counts as a change, while null versus null does
				// not. Decimal equality ignores trailing zeros, so 1.5 and 1.50 are treated as
				// equal.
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
		/// Maps to a Decimal(18,3) column, unlike the scale-4 amount columns. The setter does not
		/// round to three places.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusComment", DbType="NVarChar(250)")]
		public string BonusComment
		{
			get
			{
				return this._BonusComment;
			}
			set
			{
				// String != compares content, so an equal comment is skipped. Null and the empty
				// string differ.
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
		/// Not the key, but an IDENTITY column the database assigns. AutoSync.Always makes LINQ to
		/// SQL read it back into _RecId after both inserts and updates, overwriting any value set
		/// in code.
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

		/// <summary>
		/// Null until a listener such as a tracking DataContext subscribes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so that a subclass can change notification. Every setter calls it
		/// with the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after each store with the changed member's name, which the setter passes as a
		/// literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A fresh args object is created on each call, unlike the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591

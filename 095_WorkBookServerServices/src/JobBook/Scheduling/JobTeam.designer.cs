#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.Scheduling
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobTeam")]
	public class JobTeam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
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

		public JobTeam()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int JobID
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
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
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
				if ((this._RevenuePart != value))
				{
					this.SendPropertyChanging();
					this._RevenuePart = value;
					this.SendPropertyChanged("RevenuePart");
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
					this.SendPropertyChanging();
					this._HrsCost = value;
					this.SendPropertyChanged("HrsCost");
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
					this.SendPropertyChanging();
					this._HrsSale = value;
					this.SendPropertyChanged("HrsSale");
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
					this.SendPropertyChanging();
					this._ResRoleId = value;
					this.SendPropertyChanged("ResRoleId");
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
					this.SendPropertyChanging();
					this._BonusPart = value;
					this.SendPropertyChanged("BonusPart");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._JobBonustPct = value;
					this.SendPropertyChanged("JobBonustPct");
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
					this.SendPropertyChanging();
					this._MinAmount = value;
					this.SendPropertyChanged("MinAmount");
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
					this.SendPropertyChanging();
					this._MaxAmount = value;
					this.SendPropertyChanged("MaxAmount");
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
				if ((this._BonusComment != value))
				{
					this.SendPropertyChanging();
					this._BonusComment = value;
					this.SendPropertyChanged("BonusComment");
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
					this.SendPropertyChanging();
					this._RessBonustPct = value;
					this.SendPropertyChanged("RessBonustPct");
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
					this.SendPropertyChanging();
					this._RessContribution = value;
					this.SendPropertyChanged("RessContribution");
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
					this.SendPropertyChanging();
					this._CalcBonus = value;
					this.SendPropertyChanged("CalcBonus");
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
					this.SendPropertyChanging();
					this._TotalBonus = value;
					this.SendPropertyChanged("TotalBonus");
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
					this.SendPropertyChanging();
					this._AccountedBonus = value;
					this.SendPropertyChanged("AccountedBonus");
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
					this.SendPropertyChanging();
					this._RemainingBonus = value;
					this.SendPropertyChanged("RemainingBonus");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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

/*
 * Maps one row of the dbo.JobBonus table to an object that LINQ to SQL can track. Each property
 * reads and writes a private field named in its Column attribute. When a setter receives a
 * different value, it raises PropertyChanging before the write and PropertyChanged after it, which
 * lets the change tracker record the old values and then mark the row for update.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.Status
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobBonus")]
	public class JobBonus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private int _ID;
		
		private System.Nullable<int> _JobId;
		
		private System.Nullable<int> _BonusInfo;
		
		private System.Nullable<int> _RessId;
		
		private string _BonusText;
		
		private System.Nullable<decimal> _Amount;

        public JobBonus()
        {
        }
        
		/// <summary>
		/// The database fills in ID: IsDbGenerated leaves it out of the insert, and
		/// AutoSync.OnInsert reads the new identity value back into the object once the insert has
		/// run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The check skips both events when the value is the same, so setting JobId from
				// null to null, or BonusText to an equal string, does not mark the object as
				// changed.
				if ((this._ID != value))
				{
					// PropertyChanging is raised before the field changes so that a tracker can
					// still copy the original values before they are overwritten.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int")]
		public System.Nullable<int> JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusInfo", DbType="Int")]
		public System.Nullable<int> BonusInfo
		{
			get
			{
				return this._BonusInfo;
			}
			set
			{
				if ((this._BonusInfo != value))
				{
					this.SendPropertyChanging();
					this._BonusInfo = value;
					this.SendPropertyChanged("BonusInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", DbType="Int")]
		public System.Nullable<int> RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				if ((this._RessId != value))
				{
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BonusText", DbType="nvarchar(200)")]
		public string BonusText
		{
			get
			{
				return this._BonusText;
			}
			set
			{
				if ((this._BonusText != value))
				{
					this.SendPropertyChanging();
					this._BonusText = value;
					this.SendPropertyChanged("BonusText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Amount
		{
			get
			{
				return this._Amount;
			}
			set
			{
				if ((this._Amount != value))
				{
					this.SendPropertyChanging();
					this._Amount = value;
					this.SendPropertyChanged("Amount");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Passes the shared empty-name args, so handlers learn that some property is about to
		/// change but not which one.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds new args carrying the name of the property that changed, for example
		/// "Amount".
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// A single static instance is reused for every PropertyChanging call on every JobBonus,
		/// since its empty name never varies.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}

/*
 * Maps rows of dbo.JobPrice for LINQ to SQL: a price line with a generated key, a title and a
 * headline that belongs to one Job through the JobId column. The Job setter moves the price
 * between parents' JobPrices collections and copies the parent's JobID into JobId. Setting JobId
 * directly throws once the reference has been loaded or assigned. Setters raise PropertyChanging
 * and PropertyChanged only for real changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server.Handlers.FileNameEntities
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPrice")]
	public class JobPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PriceId;
		
		private int _JobId;
		
		private string _PriceTitle;
		
		private string _Headline;
		
		private EntityRef<Job> _Job;
		
		public JobPrice()
		{
			this._Job = default(EntityRef<Job>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		/// <summary>
		/// The casing differs: this column is JobId here but JobID on Job, and the association maps
		/// one onto the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					// Stops JobId from drifting away from a loaded or assigned Job; change Job
					// instead.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Headline", DbType="NVarChar(255)")]
		public string Headline
		{
			get
			{
				return this._Headline;
			}
			set
			{
				if ((this._Headline != value))
				{
					this.SendPropertyChanging();
					this._Headline = value;
					this.SendPropertyChanged("Headline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_JobPrice", Storage="_Job", ThisKey="JobId", OtherKey="JobID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing first makes the detach callback's Job = null a no-op, because
						// the reference then holds null and is already marked assigned.
						this._Job.Entity = null;
						previousValue.JobPrices.Remove(this);
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.JobPrices.Add(this);
						// Written to the field rather than through JobId, because that setter
						// would throw now that the reference is assigned; a null Job sets JobId to
						// 0 below.
						this._JobId = value.JobID;
					}
					else
					{
						this._JobId = default(int);
					}
					this.SendPropertyChanged("Job");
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

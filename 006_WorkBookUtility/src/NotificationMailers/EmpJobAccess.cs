/*
 * Maps rows of the dbo.EmpJobAccess table for LINQ to SQL, identified by the three columns EmpId,
 * JobID and CompId together. Its Jobs collection holds the Job entities whose JobID equals this
 * row's JobID. The collection's add and remove callbacks point each Job's EmpJobAccess property at
 * this object or clear it, so the two sides stay consistent whichever side is changed.
 */
namespace WorkBook.Utility.NotificationMailers
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpJobAccess")]
	public class EmpJobAccess : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EmpId;
		
		private int _JobID;

		private int _CompId;
		
		private EntitySet<Job> _Jobs;
		
		public EmpJobAccess()
		{
			// The two callbacks are handed to EntitySet and run as Job entities are added to or
			// removed from the collection.
			this._Jobs = new EntitySet<Job>(new Action<Job>(this.attach_Jobs), new Action<Job>(this.detach_Jobs));
		}
		
		/// <summary>
		/// One of three primary key columns; a row is identified only by EmpId, JobID and CompId
		/// together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
				}
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		/// <summary>
		/// No IsForeignKey here, so this side only lists the matching Job rows; JobID is the key on
		/// both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="EmpJobAccess_Job", Storage="_Jobs", ThisKey="JobID", OtherKey="JobID")]
		public EntitySet<Job> Jobs
		{
			get
			{
				return this._Jobs;
			}
			set
			{
				// Assign replaces the collection's contents rather than the collection object, so
				// the attach and detach callbacks stay wired.
				this._Jobs.Assign(value);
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
		
		private void attach_Jobs(Job entity)
		{
			// Raised before the Job is touched so listeners see this object in its state from
			// before the link.
			this.SendPropertyChanging();
			entity.EmpJobAccess = this;
		}
		
		private void detach_Jobs(Job entity)
		{
			this.SendPropertyChanging();
			entity.EmpJobAccess = null;
		}
	}
}

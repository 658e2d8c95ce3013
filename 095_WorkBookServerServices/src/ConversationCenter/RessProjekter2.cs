/*
 * Maps the resource-project table, keyed by project id, for LINQ to SQL. A project row links to
 * one job by ProjektID and to one customer by RessID. This class holds the foreign key toward the
 * job, so setting Job2 also rewrites ProjektID, and ProjektID cannot be set directly once that job
 * reference is loaded or assigned. Association setters keep both ends in step by clearing the old
 * partner's back-reference and setting the new one's.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.ConversationCenter
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter2 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;

		private EntityRef<Cust2> _Cust2;

		private EntityRef<Job2> _Job;
		
		public RessProjekter2()
		{
			this._Cust2 = default(EntityRef<Cust2>);
			this._Job = default(EntityRef<Job2>);
		}
		
		/// <summary>
		/// RessID is not part of the key, but it is the value matched against the customer's
		/// CustId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					// With a loaded or assigned job, ProjektID is taken from that job, so a direct
					// change throws to keep the key and the reference from disagreeing.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}

		/// <summary>
		/// IsForeignKey=false: the customer side holds the matching key; its back-reference
		/// property is RessProjekter21.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter2_Cust2", Storage="_Cust2", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public Cust2 Cust2
		{
			get
			{
				return this._Cust2.Entity;
			}
			set
			{
				Cust2 previousValue = this._Cust2.Entity;
				if (((previousValue != value) 
							|| (this._Cust2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Cust2.Entity = null;
						previousValue.RessProjekter21 = null;
					}
					// Stored before the customer's back-reference is set, so that reverse call
					// finds this value already in place and stops.
					this._Cust2.Entity = value;
					if ((value != null))
					{
						value.RessProjekter21 = this;
					}
					this.SendPropertyChanged("Cust2");
				}
			}
		}

		/// <summary>
		/// IsForeignKey=true: this row's ProjektID refers to Job2.ProjektID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job2_RessProjekter2", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
		public Job2 Job2
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job2 previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						previousValue.RessProjekter2 = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessProjekter2 = this;
						// Writes the field directly because the ProjektID setter would now throw;
						// e.g. assigning a job with ProjektID 12 sets this row's key to 12 without
						// a separate ProjektID event.
						this._ProjektID = value.ProjektID;
					}
					else
					{
						// Removing the job resets the key to 0.
						this._ProjektID = default(int);
					}
					this.SendPropertyChanged("Job2");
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

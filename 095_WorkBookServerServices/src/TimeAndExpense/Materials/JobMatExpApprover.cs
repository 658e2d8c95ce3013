using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Materials
{
    /// <summary>
    /// Timeregistering Approver
    /// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobMatExpApprover")]
	public class JobMatExpApprover : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
        /// <summary>Needed by the system for change tracking</summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
        /// <summary>Storage for the RecordID property.</summary>
		private int _RecordID;
		
        /// <summary>Storage for the JobMatExpId property.</summary>
		private int _JobMatExpId;
		
        /// <summary>Storage for the ApproveDate property.</summary>
		private System.Nullable<System.DateTime> _ApproveDate;
		
        /// <summary>Storage for the JobMatExp property.</summary>
		private EntityRef<JobMatExp> _JobMatExp;

        /// <summary>Constructor</summary>
		public JobMatExpApprover()
		{
			this._JobMatExp = default(EntityRef<JobMatExp>);
		}
		
		/// <summary>
		/// The database assigns RecordID on insert, and AutoSync.OnInsert copies the generated
		/// value back into the entity after submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordID
		{
			get
			{
				return this._RecordID;
			}
			set
			{
				if ((this._RecordID != value))
				{
					this.SendPropertyChanging();
					this._RecordID = value;
					this.SendPropertyChanged("RecordID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobMatExpId", DbType="Int NOT NULL")]
		public int JobMatExpId
		{
			get
			{
				return this._JobMatExpId;
			}
			set
			{
				if ((this._JobMatExpId != value))
				{
					// JobMatExpId is the key of the JobMatExp association. Once that reference is
					// loaded or assigned, a direct change throws.
					if (this._JobMatExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._JobMatExpId = value;
					this.SendPropertyChanged("JobMatExpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				if ((this._ApproveDate != value))
				{
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
				}
			}
		}
		
		/// <summary>
		/// Links JobMatExpId to JobMatExp.ID. Assigning a JobMatExp overwrites JobMatExpId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobMatExp_JobMatExpApprover", Storage="_JobMatExp", ThisKey="JobMatExpId", OtherKey="ID", IsForeignKey=true)]
		public JobMatExp JobMatExp
		{
			get
			{
				return this._JobMatExp.Entity;
			}
			set
			{
				JobMatExp previousValue = this._JobMatExp.Entity;
				// Also runs when the reference was never loaded or assigned, so a first assignment
				// of null marks it as assigned.
				if (((previousValue != value) 
							|| (this._JobMatExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clear the stored reference before detaching the previous JobMatExp so
						// its back-reference no longer points here.
						this._JobMatExp.Entity = null;
						previousValue.JobMatExpApprover = null;
					}
					this._JobMatExp.Entity = value;
					if ((value != null))
					{
						value.JobMatExpApprover = this;
						// Field write that skips the JobMatExpId guard. For example, a JobMatExp
						// with ID 42 gives JobMatExpId 42.
						this._JobMatExpId = value.ID;
					}
					else
					{
						// JobMatExpId is a non-nullable int, so clearing the reference sets it to
						// 0, not null.
						this._JobMatExpId = default(int);
					}
					this.SendPropertyChanged("JobMatExp");
				}
			}
		}
		
        /// <summary>
        /// Property change event handler
        /// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
        /// <summary>
        /// Property change event handler
        /// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Scaffolding code for property change notifications; implemented by the framework to be called before a property is changed.
        /// </summary>    
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers, the notification is skipped.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Scaffolding code for property change notifications; implemented by the framework to be called after a property is changed.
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

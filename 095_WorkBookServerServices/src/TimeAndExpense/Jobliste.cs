/*
 * Maps dbo.Job rows to a LINQ to SQL entity holding a job's key and name, tied to one
 * JobSubsistenceAllowance by its JobId. Setters follow the changing, write, changed order and
 * raise nothing for an equal value. The JobID setter refuses changes once the allowance reference
 * is loaded or assigned, while the association setter keeps JobID in step with the allowance.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.Job")]
    public class JobListe : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int? _JobID;
        private string _JobNavn;
        private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;

        public event PropertyChangedEventHandler PropertyChanged;

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// The key is not generated by the database, so a caller must supply it; UpdateCheck.Never
        /// leaves this column out of the optimistic concurrency check on update.
        /// </summary>
        [Column(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int? JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if (this._JobID != value)
                {
                    // Throws before notifying anyone if the allowance reference already exists.
                    if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// Also excluded from the concurrency check, so a changed name in the database does not
        /// make an update fail.
        /// </summary>
        [Column(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if (this._JobNavn != value)
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        [Association(Name="JobSubsistenceAllowance_JobListe", Storage="_JobSubsistenceAllowance", ThisKey="JobID", OtherKey="JobId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                return this._JobSubsistenceAllowance.Entity;
            }
            set
            {
                JobSubsistenceAllowance entity = this._JobSubsistenceAllowance.Entity;
                // Proceeds on a different allowance, or on the first assignment of any value,
                // including null.
                if ((entity != value) || !this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (entity != null)
                    {
                        this._JobSubsistenceAllowance.Entity = null;
                        // The former allowance receives null through its Job property after this
                        // side drops it.
                        entity.Job = null;
                    }
                    this._JobSubsistenceAllowance.Entity = value;
                    if (value != null)
                    {
                        value.Job = this;
                        // Assigns the field directly, because the JobID setter would throw at this
                        // point.
                        this._JobID = value.JobId;
                    }
                    else
                    {
                        // Removing the allowance sets JobID to null and raises only the
                        // JobSubsistenceAllowance change event.
                        this._JobID = null;
                    }
                    this.SendPropertyChanged("JobSubsistenceAllowance");
                }
            }
        }

        public JobListe()
        {
            this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
    }
}

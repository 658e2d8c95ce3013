/*
 * Maps one row of dbo.JobValuationHeader for LINQ to SQL: an approval status keyed by a
 * database-generated valuation id, plus a link to a JobValuation. Each setter raises
 * PropertyChanging before and PropertyChanged after a real change, so a tracking context can
 * record edits. The JobValuation setter keeps the key and both ends of the link in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    [Table(Name = "dbo.JobValuationHeader")]
    public class JobValuationHeader : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _ValuationId;

        private int _ApprovalStatus;

        private EntityRef<JobValuation> _JobValuation;

        public JobValuationHeader()
        {

            // A default EntityRef holds no loaded or assigned value, so the key can still be set
            // directly until the association is loaded or assigned.
            this._JobValuation = default(EntityRef<JobValuation>);

        }


        [Column(Storage = "_ValuationId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ValuationId
        {
            get
            {
                return this._ValuationId;
            }
            set
            {
                if ((this._ValuationId != value))
                {
                    // Once the association holds a value, the key may change only through the
                    // JobValuation setter, which keeps key and reference consistent.
                    if (this._JobValuation.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ValuationId = value;
                    this.SendPropertyChanged("ValuationId");
                }
            }
        }

        [Column(Storage = "_ApprovalStatus", DbType = "Int NOT NULL")]
        public int ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        [Association(Name = "JobValuation_JobValuationHeader", Storage = "_JobValuation", ThisKey = "ValuationId", OtherKey = "ValuationId", IsForeignKey = true)]
        public JobValuation JobValuation
        {
            get
            {
                return this._JobValuation.Entity;
            }
            set
            {
                JobValuation previousValue = this._JobValuation.Entity;
                // Also passes when nothing was ever loaded or assigned, so a first assignment of
                // null still marks the reference assigned and raises events.
                if (((previousValue != value)
                            || (this._JobValuation.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Both ends of the old link are cleared before the new valuation is
                        // attached.
                        this._JobValuation.Entity = null;
                        previousValue.JobValuationHeader = null;
                    }
                    this._JobValuation.Entity = value;
                    if ((value != null))
                    {
                        value.JobValuationHeader = this;
                        // Writes the field rather than the ValuationId property, whose setter
                        // would throw now that the association holds a value.
                        this._ValuationId = value.ValuationId;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0.
                        this._ValuationId = default(int);
                    }
                    this.SendPropertyChanged("JobValuation");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Uses one shared instance with an empty property name instead of naming the
                // changing property.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Unlike the changing event, each call builds fresh arguments carrying the
                // property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}

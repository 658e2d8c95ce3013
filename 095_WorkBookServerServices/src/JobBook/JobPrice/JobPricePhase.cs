/*
 * Maps rows of dbo.JobPricePhaseAmount for LINQ to SQL; each row holds one phase of a price, with
 * its name, description, dimension code, page break and net amount. Each phase points at a
 * JobPriceActivity through the composite key PriceId plus PhaseNum. The JobPriceActivity setter
 * keeps both sides linked by setting the activity's JobPricePhase to this object and copying both
 * key parts. Both key setters refuse changes once an activity is loaded or assigned, so the key
 * must be changed by reassigning the association. Every setter returns early when the value is
 * unchanged; otherwise it raises PropertyChanging, writes the field and raises PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPricePhaseAmount")]
    public class JobPricePhase : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, empty-named args instance serves all changing events: listeners learn that a
        /// change is coming, but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RecId;
        
        private int _PriceId;
        
        private System.Nullable<int> _PhaseNum;
        
        private string _PhaseName;
        
        private string _PhaseDescription;
        
        private string _PhaseDimCd;
        
        private System.Nullable<int> _PhasePageBreak;
        
        private decimal _AmtNetCurr;
        
        private EntityRef<JobPriceActivity> _JobPriceActivity;

        public override string ToString()
        {
            // Example: PhaseNum 3 with PhaseName "Design" gives "3 - Design". A null PhaseNum
            // prints as an empty string, giving " - Design", and a null PhaseName gives "3 - ",
            // since concatenation treats null as empty.
            return PhaseNum.ToString() + " - " + PhaseName ?? String.Empty;
        }

        public JobPricePhase()
        {
            // Starts unassigned, so the key setters accept changes until an activity is loaded or
            // attached.
            this._JobPriceActivity = default(EntityRef<JobPriceActivity>);
        }

        /// <summary>
        /// RecId is the table's primary key and is not database-generated, so the caller must
        /// assign it before insert. PriceId and PhaseNum only form the link to the activity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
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
                    // PriceId is one half of the composite foreign key. While an activity is
                    // attached it must change through the JobPriceActivity property, so that both
                    // key parts stay consistent.
                    if ((this._JobPriceActivity.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PriceId = value;
                    this.SendPropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// A phase detached from its activity holds null here; the activity setter fills it in from
        /// the attached activity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseNum", DbType="Int NOT NULL")]
        public System.Nullable<int> PhaseNum
        {
            get
            {
                return this._PhaseNum;
            }
            set
            {
                if ((this._PhaseNum != value))
                {
                    // The same guard as for PriceId applies, since PhaseNum is the other half of
                    // the composite key.
                    if ((this._JobPriceActivity.HasLoadedOrAssignedValue))
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PhaseNum = value;
                    this.SendPropertyChanged("PhaseNum");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseName", DbType="NVarChar(255)")]
        public string PhaseName
        {
            get
            {
                return this._PhaseName;
            }
            set
            {
                if ((this._PhaseName != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseName = value;
                    this.SendPropertyChanged("PhaseName");
                }
            }
        }
        
        /// <summary>
        /// UpdateCheck.Never leaves this NText column out of the optimistic concurrency check on
        /// update. A concurrent edit to the description alone therefore causes no conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseDescription", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string PhaseDescription
        {
            get
            {
                return this._PhaseDescription;
            }
            set
            {
                if ((this._PhaseDescription != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseDescription = value;
                    this.SendPropertyChanged("PhaseDescription");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseDimCd", DbType="NVarChar(25)")]
        public string PhaseDimCd
        {
            get
            {
                return this._PhaseDimCd;
            }
            set
            {
                if ((this._PhaseDimCd != value))
                {
                    this.SendPropertyChanging();
                    this._PhaseDimCd = value;
                    this.SendPropertyChanged("PhaseDimCd");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhasePageBreak", DbType="Int")]
        public System.Nullable<int> PhasePageBreak
        {
            get
            {
                return this._PhasePageBreak;
            }
            set
            {
                if ((this._PhasePageBreak != value))
                {
                    this.SendPropertyChanging();
                    this._PhasePageBreak = value;
                    this.SendPropertyChanged("PhasePageBreak");
                }
            }
        }
        
        /// <summary>
        /// The column keeps two decimal places, so finer fractions do not survive a save and
        /// reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNetCurr", DbType="Decimal(38,2) NOT NULL")]
        public decimal AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                if ((this._AmtNetCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobPriceActivity_JobPricePhase", Storage="_JobPriceActivity", ThisKey="PriceId,PhaseNum", OtherKey="PriceId,PhaseNum", IsForeignKey=true)]
        public JobPriceActivity JobPriceActivity
        {
            get
            {
                return this._JobPriceActivity.Entity;
            }
            set
            {
                JobPriceActivity previousValue = this._JobPriceActivity.Entity;
                // Reassigning the same instance is skipped, but only after a value has been loaded
                // or assigned.
                if (((previousValue != value) 
                            || (this._JobPriceActivity.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the local reference first means that a call back from the old
                        // activity's JobPricePhase setter sees no previous value.
                        this._JobPriceActivity.Entity = null;
                        previousValue.JobPricePhase = null;
                    }
                    this._JobPriceActivity.Entity = value;
                    if ((value != null))
                    {
                        // Links the pair one-to-one in memory: the activity's JobPricePhase points
                        // back to this phase.
                        value.JobPricePhase = this;
                        // Both key parts are copied into fields, which bypasses the guarded
                        // setters and raises no events for them. For example, an activity with
                        // PriceId 12 and PhaseNum 2 gives this phase PriceId 12 and PhaseNum 2.
                        this._PriceId = value.PriceId;
                        this._PhaseNum = value.PhaseNum;
                    }
                    else
                    {
                        // Detaching resets PriceId to 0 and PhaseNum to null, so the phase no
                        // longer carries the old activity's key.
                        this._PriceId = default(int);
                        this._PhaseNum = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("JobPriceActivity");
                }
            }
        }

        #region INotifyPropertyChanging Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion


        #region INotifyPropertyChanged Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new args each time so that handlers receive the name of the changed property.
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

/*
 * Maps one row of dbo.TimeRegHeader to a LINQ to SQL entity. Each mapped setter raises
 * PropertyChanging before and PropertyChanged after a real change, so a DataContext can track
 * edits. SeqNo is the primary key and also the join key for two links: a set of child TimeReg rows
 * and one parent TimeReqSeqSummary. The association setters and callbacks keep both sides of each
 * link in step. The nested metadata class marks both links with Include so the RIA domain service
 * can send related entities along with the header.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ServiceModel.DomainServices.Server;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TimeRegHeader")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TimeRegHeader.TimeRegHeaderMetadata))]
    public class TimeRegHeader : INotifyPropertyChanging, INotifyPropertyChanged
    {

		/// <summary>
		/// One shared instance with an empty property name is raised before every change, so
		/// listeners to PropertyChanging learn only that something is about to change, not which
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _EmpId;

		private string _CustName;

		private int _SeqNo;

		private System.Nullable<int> _JobId;

		private string _JobName;

		private System.Nullable<int> _AId;

		private System.Nullable<int> _TaskId;

		private string _TaskDescr;

		private System.Nullable<System.DateTime> _FirstRegDate;

		private System.Nullable<decimal> _TaskAllocationHoursTotal;

		private System.Nullable<decimal> _TaskTimeEntryHoursTotal;

		private System.Nullable<decimal> _JobTimeEntryHoursTotal;

		private string _TimeEntryInstruction;

		/// <summary>
		/// Holds the child TimeReg rows. It is created once in the constructor and never replaced.
		/// </summary>
		private EntitySet<TimeReg> _TimeRegs;

		/// <summary>
		/// Holds the parent summary. Starts as a default EntityRef with nothing loaded or assigned.
		/// </summary>
		private EntityRef<TimeReqSeqSummary> _TimeReqSeqSummary;

	/// <summary>
	/// Has no Column attribute, so it is never read from or written to the table, and setting it
	/// raises no change events.
	/// </summary>
	public decimal HoursTotal { get; set; }

    public TimeRegHeader()
    {
        // Wires the callbacks so adding a TimeReg to the set points its TimeRegHeader at this
        // header, and removing one clears it.
        this._TimeRegs = new EntitySet<TimeReg>(new Action<TimeReg>(this.attach_TimeRegs), new Action<TimeReg>(this.detach_TimeRegs));
        // While this reference is unloaded and unassigned, the SeqNo setter may change the key
        // freely.
        this._TimeReqSeqSummary = default(EntityRef<TimeReqSeqSummary>);
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int NOT NULL")]
    public int EmpId
    {
        get
        {
            return this._EmpId;
        }
        set
        {
            // Assigning an equal value does nothing, so the entity is not reported as changing.
            if ((this._EmpId != value))
            {
                // The changing event must come before the field write, so a tracker can still
                // capture the old value.
                this.SendPropertyChanging();
                this._EmpId = value;
                this.SendPropertyChanged("EmpId");
            }
        }
    }

    /// <summary>
    /// The setter itself accepts null. The NOT NULL rule exists only in the column mapping.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
    public string CustName
    {
        get
        {
            return this._CustName;
        }
        set
        {
            if ((this._CustName != value))
            {
                this.SendPropertyChanging();
                this._CustName = value;
                this.SendPropertyChanged("CustName");
            }
        }
    }

    /// <summary>
    /// This primary key is also the foreign key to TimeReqSeqSummary and the key TimeRegs join on.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SeqNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
    public int SeqNo
    {
        get
        {
            return this._SeqNo;
        }
        set
        {
            if ((this._SeqNo != value))
            {
                // Once a parent summary is loaded or assigned, the key may only change through the
                // TimeReqSeqSummary setter, which writes _SeqNo directly. Setting SeqNo here
                // throws instead.
                if (this._TimeReqSeqSummary.HasLoadedOrAssignedValue)
                {
                    throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                }
                this.SendPropertyChanging();
                this._SeqNo = value;
                this.SendPropertyChanged("SeqNo");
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

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
    public string JobName
    {
        get
        {
            return this._JobName;
        }
        set
        {
            if ((this._JobName != value))
            {
                this.SendPropertyChanging();
                this._JobName = value;
                this.SendPropertyChanged("JobName");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int")]
    public System.Nullable<int> AId
    {
        get
        {
            return this._AId;
        }
        set
        {
            if ((this._AId != value))
            {
                this.SendPropertyChanging();
                this._AId = value;
                this.SendPropertyChanged("AId");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int")]
    public System.Nullable<int> TaskId
    {
        get
        {
            return this._TaskId;
        }
        set
        {
            if ((this._TaskId != value))
            {
                this.SendPropertyChanging();
                this._TaskId = value;
                this.SendPropertyChanged("TaskId");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskDescr", DbType="NVarChar(514)")]
    public string TaskDescr
    {
        get
        {
            return this._TaskDescr;
        }
        set
        {
            if ((this._TaskDescr != value))
            {
                this.SendPropertyChanging();
                this._TaskDescr = value;
                this.SendPropertyChanged("TaskDescr");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstRegDate", DbType="DateTime")]
    public System.Nullable<System.DateTime> FirstRegDate
    {
        get
        {
            return this._FirstRegDate;
        }
        set
        {
            if ((this._FirstRegDate != value))
            {
                this.SendPropertyChanging();
                this._FirstRegDate = value;
                this.SendPropertyChanged("FirstRegDate");
            }
        }
    }

    /// <summary>
    /// A SQL Money column maps to decimal with four decimal places. A null column value stays null.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskAllocationHoursTotal", DbType="Money")]
    public System.Nullable<decimal> TaskAllocationHoursTotal
    {
        get
        {
            return this._TaskAllocationHoursTotal;
        }
        set
        {
            if ((this._TaskAllocationHoursTotal != value))
            {
                this.SendPropertyChanging();
                this._TaskAllocationHoursTotal = value;
                this.SendPropertyChanged("TaskAllocationHoursTotal");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskTimeEntryHoursTotal", DbType="Money")]
    public System.Nullable<decimal> TaskTimeEntryHoursTotal
    {
        get
        {
            return this._TaskTimeEntryHoursTotal;
        }
        set
        {
            if ((this._TaskTimeEntryHoursTotal != value))
            {
                this.SendPropertyChanging();
                this._TaskTimeEntryHoursTotal = value;
                this.SendPropertyChanged("TaskTimeEntryHoursTotal");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTimeEntryHoursTotal", DbType="Money")]
    public System.Nullable<decimal> JobTimeEntryHoursTotal
    {
        get
        {
            return this._JobTimeEntryHoursTotal;
        }
        set
        {
            if ((this._JobTimeEntryHoursTotal != value))
            {
                this.SendPropertyChanging();
                this._JobTimeEntryHoursTotal = value;
                this.SendPropertyChanged("JobTimeEntryHoursTotal");
            }
        }
    }

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeEntryInstruction", DbType="NVarChar(MAX)")]
    public string TimeEntryInstruction
    {
        get
        {
            return this._TimeEntryInstruction;
        }
        set
        {
            if ((this._TimeEntryInstruction != value))
            {
                this.SendPropertyChanging();
                this._TimeEntryInstruction = value;
                this.SendPropertyChanged("TimeEntryInstruction");
            }
        }
    }

    /// <summary>
    /// One-to-many link: every TimeReg whose SeqNo equals this header's SeqNo belongs to TimeRegs.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeRegHeader_TimeReg", Storage="_TimeRegs", ThisKey="SeqNo", OtherKey="SeqNo")]
    public EntitySet<TimeReg> TimeRegs
    {
        get
        {
            return this._TimeRegs;
        }
        set
        {
            // Assign fills the existing set rather than swapping the instance, so the attach and
            // detach callbacks still run for the entities added and removed.
            this._TimeRegs.Assign(value);
        }
    }

    [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReqSeqSummary_TimeRegHeader", Storage="_TimeReqSeqSummary", ThisKey="SeqNo", OtherKey="SeqNo", IsForeignKey=true)]
    public TimeReqSeqSummary TimeReqSeqSummary
    {
        get
        {
            return this._TimeReqSeqSummary.Entity;
        }
        set
        {
            TimeReqSeqSummary previousValue = this._TimeReqSeqSummary.Entity;
            // The second condition lets a first assignment pass even when the value is unchanged.
            // For example, setting null on a fresh header (previous null, value null, nothing
            // assigned yet) still enters, marks the reference assigned and sets SeqNo to 0.
            if (((previousValue != value) 
                        || (this._TimeReqSeqSummary.HasLoadedOrAssignedValue == false)))
            {
                this.SendPropertyChanging();
                if ((previousValue != null))
                {
                    // The reference is cleared before the header leaves the old parent's
                    // TimeRegHeaders. If that removal sets this property to null again, the check
                    // above then finds nothing to change.
                    this._TimeReqSeqSummary.Entity = null;
                    previousValue.TimeRegHeaders.Remove(this);
                }
                this._TimeReqSeqSummary.Entity = value;
                if ((value != null))
                {
                    value.TimeRegHeaders.Add(this);
                    // Copies the parent's key into the field, bypassing the SeqNo setter, which
                    // would throw now that the reference holds a value. A parent with SeqNo 42
                    // gives this header SeqNo 42, with no SeqNo change event.
                    this._SeqNo = value.SeqNo;
                }
                else
                {
                    // Detaching from any parent resets the key to 0.
                    this._SeqNo = default(int);
                }
                this.SendPropertyChanged("TimeReqSeqSummary");
            }
        }
    }

    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called by every mapped setter and both collection callbacks before they alter state.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        if ((this.PropertyChanging != null))
        {
            // Nothing is raised when no handler is attached.
            this.PropertyChanging(this, emptyChangingEventArgs);
        }
    }

    protected virtual void SendPropertyChanged(String propertyName)
    {
        if ((this.PropertyChanged != null))
        {
            // Unlike the changing event, each changed event is a new object carrying the name of
            // the property that changed.
            this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Runs when a TimeReg is added to TimeRegs. It raises this header's changing event, then sets
    /// the child's back-reference.
    /// </summary>
    private void attach_TimeRegs(TimeReg entity)
    {
        this.SendPropertyChanging();
        entity.TimeRegHeader = this;
    }

    private void detach_TimeRegs(TimeReg entity)
    {
        this.SendPropertyChanging();
        // Runs when a TimeReg leaves TimeRegs and clears that child's link to this header.
        entity.TimeRegHeader = null;
    }

    /// <summary>
    /// Carries only attributes. The MetadataType attribute on TimeRegHeader makes the domain
    /// service read these members in place of the matching entity properties.
    /// </summary>
    internal sealed class TimeRegHeaderMetadata
    {

        public TimeRegHeaderMetadata()
        {
        }

        /// <summary>
        /// Include allows the TimeReg children loaded with a header to be serialized to the client
        /// along with it.
        /// </summary>
        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public System.Collections.Generic.List<TimeReg> TimeRegs { get; set; }

        [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
        public object TimeReqSeqSummary { get; set; }
    }
}
}

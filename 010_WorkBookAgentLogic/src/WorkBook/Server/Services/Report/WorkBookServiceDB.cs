/*
 * Defines two LINQ to SQL entity classes, a report parameter control and the selectable values
 * that belong to it. Each class maps its properties to table columns and raises change
 * notifications so a DataContext can track edits. Every column setter follows one order: return if
 * the value is unchanged, raise PropertyChanging, store the field, then raise PropertyChanged.
 * Associations are kept two-sided, so setting a reference on one entity updates the matching
 * collection or reference on the other and copies the key into the local foreign-key field. A
 * control links to its values through ParameterName, to its report through ReportID, and to
 * another control through ChildParmID matched against RefType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using WorkBook.Utility;
namespace WorkBook.Server.Services.Report
{
    [System.Data.Linq.Mapping.Table(Name = "")]
    public partial class ReportParameterControl : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Backing field for the non-nullable ControlType column; the setter does no null check of
        /// its own.
        /// </summary>
        private string _ControlType;

        private string _Value;

        private string _ParameterName;

        private string _DisplayText;

        /// <summary>
        /// Foreign-key value for the ReportData association; the ReportData setter writes it
        /// directly, so it follows the assigned report.
        /// </summary>
        private int _ReportID;

        private string _SilverlightParameterName;

        private int _RepParmDataID;

        /// <summary>
        /// RefType is the key the ChildParm association matches against, so changing it on one
        /// control does not update ChildParmID already copied into another.
        /// </summary>
        private string _RefType;

        private bool _IsHidden;

        private bool _HideLable;

        private int _ParmId;

        /// <summary>
        /// Foreign-key value for the ChildParm association, holding the RefType of the linked
        /// control, or null when there is none.
        /// </summary>
        private string _ChildParmID;

        /// <summary>
        /// Nullable, so null and 0 count as different values in the setter comparison.
        /// </summary>
        private System.Nullable<int> _ListRowSourceType;

        private int _ShowRows;

        private bool _IsRequired;

        /// <summary>
        /// Reference side of a self-association that holds no key of its own; the key lives in the
        /// other control's ChildParmID.
        /// </summary>
        private System.Data.Linq.EntityRef<ReportParameterControl> _ParentParm;

        /// <summary>
        /// Collection of value rows sharing this control's ParameterName; its attach and detach
        /// callbacks keep each row's back-reference in step.
        /// </summary>
        private System.Data.Linq.EntitySet<ValueList> _ValueLists;

        private System.Data.Linq.EntityRef<ReportData> _ReportData;

        /// <summary>
        /// Reference to the control whose RefType equals this control's ChildParmID.
        /// </summary>
        private System.Data.Linq.EntityRef<ReportParameterControl> _ChildParm;

        /// <summary>
        /// Handler chains for the two notification events, updated only through the lock-free add
        /// and remove accessors below.
        /// </summary>
        private System.ComponentModel.PropertyChangingEventHandler _propertyChanging;

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

#region Extensibility Method Definitions

        /// <summary>
        /// Hook for another part of this partial class; if no other part implements it, the call in
        /// the constructor does nothing.
        /// </summary>
        partial void OnCreated();

#endregion

        /// <summary>
        /// Sets up the association holders before OnCreated runs, so any hook code can already use
        /// ValueLists and the references.
        /// </summary>
        public ReportParameterControl()
        {
            this._ParentParm = default(System.Data.Linq.EntityRef<ReportParameterControl>);
            // The callbacks run whenever a ValueList is added to or removed from the set, and set
            // that row's ReportParameterControl to this control or to null.
            this._ValueLists = new System.Data.Linq.EntitySet<ValueList>(new System.Action<ValueList>(this.attach_ValueLists), new System.Action<ValueList>(this.detach_ValueLists));
            this._ReportData = default(System.Data.Linq.EntityRef<ReportData>);
            this._ChildParm = default(System.Data.Linq.EntityRef<ReportParameterControl>);
            OnCreated();
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ControlType", CanBeNull = false)]
        public string ControlType
        {
            get => this._ControlType;
            set
            {
                // String comparison is by value, so assigning an equal string raises no events and
                // leaves the entity unchanged for tracking.
                if ((this._ControlType != value))
                {
                    SendPropertyChanging();
                    this._ControlType = value;
                    SendPropertyChanged("ControlType");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_Value")]
        public string Value
        {
            get => this._Value;
            set
            {
                if ((this._Value != value))
                {
                    SendPropertyChanging();
                    this._Value = value;
                    SendPropertyChanged("Value");
                }
            }
        }

        /// <summary>
        /// Primary key of the control and the key its ValueLists association matches on; changing
        /// it does not rewrite ParameterName on rows already in ValueLists.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ParameterName", CanBeNull = false, IsPrimaryKey = true)]
        public string ParameterName
        {
            get => this._ParameterName;
            set
            {
                if ((this._ParameterName != value))
                {
                    SendPropertyChanging();
                    this._ParameterName = value;
                    SendPropertyChanged("ParameterName");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_DisplayText", CanBeNull = false)]
        public string DisplayText
        {
            get => this._DisplayText;
            set
            {
                if ((this._DisplayText != value))
                {
                    SendPropertyChanging();
                    this._DisplayText = value;
                    SendPropertyChanged("DisplayText");
                }
            }
        }

        /// <summary>
        /// Key of the owning report, kept in step by the ReportData setter.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ReportID")]
        public int ReportID
        {
            get => this._ReportID;
            set
            {
                if ((this._ReportID != value))
                {
                    // Once the ReportData reference has been loaded or assigned, the raw key may
                    // no longer be changed here; it must be changed through the ReportData
                    // property so reference and key stay consistent.
                    if (this._ReportData.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    this._ReportID = value;
                    SendPropertyChanged("ReportID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_SilverlightParameterName")]
        public string SilverlightParameterName
        {
            get => this._SilverlightParameterName;
            set
            {
                if ((this._SilverlightParameterName != value))
                {
                    SendPropertyChanging();
                    this._SilverlightParameterName = value;
                    SendPropertyChanged("SilverlightParameterName");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RepParmDataID")]
        public int RepParmDataID
        {
            get => this._RepParmDataID;
            set
            {
                if ((this._RepParmDataID != value))
                {
                    SendPropertyChanging();
                    this._RepParmDataID = value;
                    SendPropertyChanged("RepParmDataID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_RefType", CanBeNull = false)]
        public string RefType
        {
            get => this._RefType;
            set
            {
                if ((this._RefType != value))
                {
                    SendPropertyChanging();
                    this._RefType = value;
                    SendPropertyChanged("RefType");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_IsHidden")]
        public bool IsHidden
        {
            get => this._IsHidden;
            set
            {
                if ((this._IsHidden != value))
                {
                    SendPropertyChanging();
                    this._IsHidden = value;
                    SendPropertyChanged("IsHidden");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_HideLable")]
        public bool HideLable
        {
            get => this._HideLable;
            set
            {
                if ((this._HideLable != value))
                {
                    SendPropertyChanging();
                    this._HideLable = value;
                    SendPropertyChanged("HideLable");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ParmId")]
        public int ParmId
        {
            get => this._ParmId;
            set
            {
                if ((this._ParmId != value))
                {
                    SendPropertyChanging();
                    this._ParmId = value;
                    SendPropertyChanged("ParmId");
                }
            }
        }

        /// <summary>
        /// Key of the linked child control; like ReportID it can be set directly only while the
        /// ChildParm reference is neither loaded nor assigned.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ChildParmID")]
        public string ChildParmID
        {
            get => this._ChildParmID;
            set
            {
                if ((this._ChildParmID != value))
                {
                    // Throws for the same reason as ReportID: with the reference already set, a
                    // raw key change would leave ChildParm pointing at a control whose RefType no
                    // longer matches.
                    if (this._ChildParm.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    this._ChildParmID = value;
                    SendPropertyChanged("ChildParmID");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ListRowSourceType")]
        public System.Nullable<int> ListRowSourceType
        {
            get => this._ListRowSourceType;
            set
            {
                // Nullable comparison: null to null is no change, while null to 0 counts as a
                // change and raises both events.
                if ((this._ListRowSourceType != value))
                {
                    SendPropertyChanging();
                    this._ListRowSourceType = value;
                    SendPropertyChanged("ListRowSourceType");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_ShowRows")]
        public int ShowRows
        {
            get => this._ShowRows;
            set
            {
                if ((this._ShowRows != value))
                {
                    SendPropertyChanging();
                    this._ShowRows = value;
                    SendPropertyChanged("ShowRows");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_IsRequired")]
        public bool IsRequired
        {
            get => this._IsRequired;
            set
            {
                if ((this._IsRequired != value))
                {
                    SendPropertyChanging();
                    this._IsRequired = value;
                    SendPropertyChanged("IsRequired");
                }
            }
        }

        /// <summary>
        /// Inverse side of the ChildParm association: this control is the one whose RefType another
        /// control holds in its ChildParmID, and IsUnique means at most one such control.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ReportParameterControl_ReportParameterControl", Storage = "_ParentParm", ThisKey = "RefType", OtherKey = "ChildParmID", IsUnique = true, IsForeignKey = false)]
        public ReportParameterControl ParentParm
        {
            get => this._ParentParm.Entity;
            set
            {
                ReportParameterControl previousValue = this._ParentParm.Entity;
                // The second test lets a first assignment go through even when the value equals
                // the current one, for example null, so the reference counts as assigned
                // afterwards.
                if (((previousValue != value) 
                            || (this._ParentParm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The local reference is cleared before the old parent is told, so when
                        // its ChildParm setter calls back into this property it finds null equals
                        // null on an assigned reference and stops.
                        this._ParentParm.Entity = null;
                        previousValue.ChildParm = null;
                    }
                    this._ParentParm.Entity = value;
                    if ((value != null))
                    {
                        // Makes the new parent point back here; that setter calls this property
                        // again with the same value, which the check above turns into a no-op. For
                        // example, a.ChildParm = b sets b.ParentParm = a, whose call a.ChildParm =
                        // b then returns at once.
                        value.ChildParm = this;
                    }
                    this.SendPropertyChanged("ParentParm");
                }
            }
        }

        /// <summary>
        /// Rows are matched by equal ParameterName on both sides; the setter replaces the whole
        /// contents through Assign, which runs the attach and detach callbacks.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ReportParameterControl_ValueList", Storage = "_ValueLists", ThisKey = "ParameterName", OtherKey = "ParameterName")]
        public System.Data.Linq.EntitySet<ValueList> ValueLists
        {
            get => this._ValueLists;
            // Assign replaces the set's contents rather than the set object, so the callbacks
            // given in the constructor stay in place.
            set => this._ValueLists.Assign(value);
        }

        /// <summary>
        /// Foreign-key side of the report link; setting it moves this control between the reports'
        /// ReportParameterControls collections and copies the report's ReportID.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ReportData_ReportParameterControl", Storage = "_ReportData", ThisKey = "ReportID", OtherKey = "ReportID", IsForeignKey = true)]
        public ReportData ReportData
        {
            get => this._ReportData.Entity;
            set
            {
                ReportData previousValue = this._ReportData.Entity;
                // Same guard as ParentParm: an equal value is ignored only after the reference has
                // been loaded or assigned once.
                if (((previousValue != value) 
                            || (this._ReportData.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removal, so a callback from that
                        // collection that sets this property to null finds it already null and
                        // changes nothing.
                        this._ReportData.Entity = null;
                        previousValue.ReportParameterControls.Remove(this);
                    }
                    this._ReportData.Entity = value;
                    if ((value != null))
                    {
                        // Adds this control to the new report's collection so both sides agree.
                        // For example, moving a control from report 3 to report 7 removes it from
                        // 3's collection, adds it to 7's and sets the key to 7.
                        value.ReportParameterControls.Add(this);
                        // Writes the field directly, bypassing the ReportID setter, which would
                        // throw now that the reference holds a value; no separate ReportID change
                        // event is raised.
                        this._ReportID = value.ReportID;
                    }
                    else
                    {
                        // Clearing the report resets the key to 0.
                        this._ReportID = default(int);
                    }
                    this.SendPropertyChanged("ReportData");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the self-association: this control's ChildParmID holds the RefType
        /// of the control set here.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ReportParameterControl_ReportParameterControl", Storage = "_ChildParm", ThisKey = "ChildParmID", OtherKey = "RefType", IsForeignKey = true)]
        public ReportParameterControl ChildParm
        {
            get => this._ChildParm.Entity;
            set
            {
                ReportParameterControl previousValue = this._ChildParm.Entity;
                if (((previousValue != value) 
                            || (this._ChildParm.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ChildParm.Entity = null;
                        // Detaches the old child first; the local reference is already null, so
                        // the child's call back into this property does nothing.
                        previousValue.ParentParm = null;
                    }
                    this._ChildParm.Entity = value;
                    if ((value != null))
                    {
                        // Makes the new child's ParentParm point here; its own call back into this
                        // setter sees the same value and stops.
                        value.ParentParm = this;
                        // Copies the child's RefType into the key directly, skipping the
                        // ChildParmID setter's check, which would throw now that the reference is
                        // assigned. For a child with RefType "X", ChildParmID becomes "X".
                        this._ChildParmID = value.RefType;
                    }
                    else
                    {
                        // With no child, the key becomes null.
                        this._ChildParmID = default(string);
                    }
                    this.SendPropertyChanged("ChildParm");
                }
            }
        }

        /// <summary>
        /// Custom accessors that add or remove handlers without a lock, so concurrent subscriptions
        /// are not lost.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                System.ComponentModel.PropertyChangingEventHandler h;
                System.ComponentModel.PropertyChangingEventHandler x = this._propertyChanging;
                do
                {
                    // Builds the combined chain from a snapshot; CompareExchange stores it only if
                    // the field still holds that snapshot, and otherwise returns the newer value
                    // so the loop retries with it.
                    h = x;
                    System.ComponentModel.PropertyChangingEventHandler y = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Combine(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, y, h);
                } while ((x != h));
            }
            // Same retry loop as add; removing a handler that was never added leaves the chain
            // unchanged.
            remove
            {
                System.ComponentModel.PropertyChangingEventHandler h;
                System.ComponentModel.PropertyChangingEventHandler x = this._propertyChanging;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangingEventHandler y = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Remove(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, y, h);
                } while ((x != h));
            }
        }

        /// <summary>
        /// Same lock-free add and remove pattern as PropertyChanging, for the after-change event.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler x = this._propertyChanged;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangedEventHandler y = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, y, h);
                } while ((x != h));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler x = this._propertyChanged;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangedEventHandler y = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, y, h);
                } while ((x != h));
            }
        }

        /// <summary>
        /// Raised before every field change; the arguments carry no property name, so listeners
        /// learn only that something on this entity is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this._propertyChanging != null))
            {
                // Reuses one shared argument object, so no allocation happens per change.
                this._propertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after a change with the property name, which must match the public property name
        /// for bindings and trackers to react.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this._propertyChanged != null))
            {
                // Copies no handler to a local first, so it reads the field twice.
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called when a row is added to ValueLists; raising PropertyChanging first marks this
        /// control as changed before the row's back-reference is set.
        /// </summary>
        private void attach_ValueLists(ValueList entity)
        {
            this.SendPropertyChanging();
            // Runs the row's ReportParameterControl setter, which also copies this control's
            // ParameterName into the row's key.
            entity.ReportParameterControl = this;
        }

        /// <summary>
        /// Called when a row is removed from ValueLists; clears the row's back-reference, which
        /// also sets its ParameterName to null.
        /// </summary>
        private void detach_ValueLists(ValueList entity)
        {
            this.SendPropertyChanging();
            entity.ReportParameterControl = null;
        }

        /// <summary>
        /// Shared by all instances; static initialization completes before any instance can raise
        /// an event.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }

    [System.Data.Linq.Mapping.Table(Name = "")]
    public partial class ValueList : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// Stores the value exposed as ParameterName and mapped to the column named Property1; the
        /// property, not this field, is the name used in notifications.
        /// </summary>
        private string _Property1;

        private string _Value;

        private string _DisplayText;

        private bool _IsSelected;

        private int _RepParmDataID;

        private string _RefType;

        private int _ParentRefID;

        /// <summary>
        /// Reference to the owning control, matched by ParameterName.
        /// </summary>
        private System.Data.Linq.EntityRef<ReportParameterControl> _ReportParameterControl;

        private System.ComponentModel.PropertyChangingEventHandler _propertyChanging;

        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

#region Extensibility Method Definitions

        partial void OnCreated();

#endregion

        /// <summary>
        /// Only the single reference needs initializing; OnCreated runs after it is ready.
        /// </summary>
        public ValueList()
        {
            this._ReportParameterControl = default(System.Data.Linq.EntityRef<ReportParameterControl>);
            OnCreated();
        }

        /// <summary>
        /// Foreign-key column matched against the control's ParameterName; it is not part of this
        /// row's primary key.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Name = "Property1", Storage = "_Property1", CanBeNull = false)]
        public string ParameterName
        {
            get => this._Property1;
            set
            {
                if ((this._Property1 != value))
                {
                    SendPropertyChanging();
                    this._Property1 = value;
                    SendPropertyChanged("ParameterName");
                }
            }
        }

        /// <summary>
        /// First of four primary-key columns; a row is identified by Value, RepParmDataID, RefType
        /// and ParentRefID together.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_Value", CanBeNull = false, IsPrimaryKey = true)]
        public string Value
        {
            get => this._Value;
            set
            {
                if ((this._Value != value))
                {
                    SendPropertyChanging();
                    this._Value = value;
                    SendPropertyChanged("Value");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_DisplayText", CanBeNull = false)]
        public string DisplayText
        {
            get => this._DisplayText;
            set
            {
                if ((this._DisplayText != value))
                {
                    SendPropertyChanging();
                    this._DisplayText = value;
                    SendPropertyChanged("DisplayText");
                }
            }
        }

        [System.Data.Linq.Mapping.Column(Storage = "_IsSelected")]
        public bool IsSelected
        {
            get => this._IsSelected;
            set
            {
                if ((this._IsSelected != value))
                {
                    SendPropertyChanging();
                    this._IsSelected = value;
                    SendPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Part of the composite primary key; its value is not checked against the control's
        /// RepParmDataID.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RepParmDataID", IsPrimaryKey = true)]
        public int RepParmDataID
        {
            get => this._RepParmDataID;
            set
            {
                if ((this._RepParmDataID != value))
                {
                    SendPropertyChanging();
                    this._RepParmDataID = value;
                    SendPropertyChanged("RepParmDataID");
                }
            }
        }

        /// <summary>
        /// Part of the composite key and non-nullable in the mapping.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_RefType", CanBeNull = false, IsPrimaryKey = true)]
        public string RefType
        {
            get => this._RefType;
            set
            {
                if ((this._RefType != value))
                {
                    SendPropertyChanging();
                    this._RefType = value;
                    SendPropertyChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Last part of the composite key.
        /// </summary>
        [System.Data.Linq.Mapping.Column(Storage = "_ParentRefID", IsPrimaryKey = true)]
        public int ParentRefID
        {
            get => this._ParentRefID;
            set
            {
                if ((this._ParentRefID != value))
                {
                    SendPropertyChanging();
                    this._ParentRefID = value;
                    SendPropertyChanged("ParentRefID");
                }
            }
        }

        /// <summary>
        /// Foreign-key side of the control link; setting it moves the row between controls'
        /// ValueLists and copies the control's ParameterName into the key.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "ReportParameterControl_ValueList", Storage = "_ReportParameterControl", ThisKey = "ParameterName", OtherKey = "ParameterName", IsForeignKey = true)]
        public ReportParameterControl ReportParameterControl
        {
            get => this._ReportParameterControl.Entity;
            set
            {
                ReportParameterControl previousValue = this._ReportParameterControl.Entity;
                if (((previousValue != value) 
                            || (this._ReportParameterControl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._ReportParameterControl.Entity = null;
                        // The reference is already null when Remove runs the old control's detach
                        // callback, so that callback's call back into this property finds null
                        // equals null on an assigned reference and does nothing.
                        previousValue.ValueLists.Remove(this);
                    }
                    this._ReportParameterControl.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new control's set runs its attach callback, which assigns
                        // this property the same control again; that call matches the current
                        // value and returns.
                        value.ValueLists.Add(this);
                        // Writes the key field directly, so no ParameterName change event is
                        // raised. For a control named "Region", the row's ParameterName becomes
                        // "Region".
                        this._Property1 = value.ParameterName;
                    }
                    else
                    {
                        // Detaching from any control sets the key to null, although the mapping
                        // declares the column non-nullable.
                        this._Property1 = default(string);
                    }
                    this.SendPropertyChanged("ReportParameterControl");
                }
            }
        }

        /// <summary>
        /// Same lock-free retry loop as on ReportParameterControl: combine from a snapshot and
        /// retry if another thread changed the chain first.
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                System.ComponentModel.PropertyChangingEventHandler h;
                System.ComponentModel.PropertyChangingEventHandler x = this._propertyChanging;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangingEventHandler y = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Combine(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, y, h);
                } while ((x != h));
            }
            remove
            {
                System.ComponentModel.PropertyChangingEventHandler h;
                System.ComponentModel.PropertyChangingEventHandler x = this._propertyChanging;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangingEventHandler y = (System.ComponentModel.PropertyChangingEventHandler)System.Delegate.Remove(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanging, y, h);
                } while ((x != h));
            }
        }

        /// <summary>
        /// After-change event with the same compare-and-retry subscription logic.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler x = this._propertyChanged;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangedEventHandler y = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, y, h);
                } while ((x != h));
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler h;
                System.ComponentModel.PropertyChangedEventHandler x = this._propertyChanged;
                do
                {
                    h = x;
                    System.ComponentModel.PropertyChangedEventHandler y = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(h, value);
                    x = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, y, h);
                } while ((x != h));
            }
        }

        /// <summary>
        /// Raised before each field change with the shared nameless arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this._propertyChanging != null))
            {
                this._propertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Sends the public property name, so a change to the stored field reports as
        /// ParameterName.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this._propertyChanged != null))
            {
                this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One shared instance for every ValueList, created when the class is first initialized.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
    }
}

/*
 * Maps one entry of a parameter control's value list to a LINQ to SQL entity, holding a value, its
 * display text, a selection flag and a reference back to the owning ReportParameterControl. Scalar
 * setters skip unchanged values and raise PropertyChanging before and PropertyChanged after
 * writing the field. The association setter detaches the item from the old control's ValueLists,
 * attaches it to the new one's, and copies the control's ParameterName into the key field. Because
 * the control's attach and detach callbacks call back into that setter, the link can be made from
 * either end.
 */
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.Report
{
    [TableAttribute(Name = "")]
    public class ValueList: System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Backs ParameterName; the column is named Property1 in the mapping, while the association
        /// keys use the property name ParameterName.
        /// </summary>
        private string _Property1;

        private string _Value;

        private string _DisplayText;

        private bool _IsSelected;

        private int _RepParmDataID;

        private string _RefType;

        private int _ParentRefID;

        private System.Data.Linq.EntityRef<ReportParameterControl> _ReportParameterControl;


        public override string ToString()
        {
            return this.DisplayText;
        }
        public ValueList()
        {
            this._ReportParameterControl = default(System.Data.Linq.EntityRef<ReportParameterControl>);
        }

        /// <summary>
        /// Unlike ReportID on ReportParameterControl, this setter does not check whether
        /// ReportParameterControl is loaded, so it can be written while the reference is set.
        /// </summary>
        [ColumnAttribute(Name = "Property1", Storage = "_Property1", CanBeNull = false)]
        public string ParameterName
        {
            get
            {
                return this._Property1;
            }
            set
            {
                if ((this._Property1 != value))
                {
                    this.SendPropertyChanging();
                    this._Property1 = value;
                    this.SendPropertyChanged("ParameterName");
                }
            }
        }

        /// <summary>
        /// One of four key members together with RepParmDataID, RefType and ParentRefID; LINQ to
        /// SQL identifies an item by all four, so two items may share a Value if another key part
        /// differs.
        /// </summary>
        [ColumnAttribute(Storage = "_Value", CanBeNull = false, IsPrimaryKey = true)]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
                }
            }
        }

        [ColumnAttribute(Storage = "_DisplayText", CanBeNull = false)]
        public string DisplayText
        {
            get
            {
                return this._DisplayText;
            }
            set
            {
                if ((this._DisplayText != value))
                {
                    this.SendPropertyChanging();
                    this._DisplayText = value;
                    this.SendPropertyChanged("DisplayText");
                }
            }
        }

        [ColumnAttribute(Storage = "_IsSelected")]
        public bool IsSelected
        {
            get
            {
                return this._IsSelected;
            }
            set
            {
                if ((this._IsSelected != value))
                {
                    this.SendPropertyChanging();
                    this._IsSelected = value;
                    this.SendPropertyChanged("IsSelected");
                }
            }
        }

        [ColumnAttribute(Storage = "_RepParmDataID", IsPrimaryKey = true)]
        public int RepParmDataID
        {
            get
            {
                return this._RepParmDataID;
            }
            set
            {
                if ((this._RepParmDataID != value))
                {
                    this.SendPropertyChanging();
                    this._RepParmDataID = value;
                    this.SendPropertyChanged("RepParmDataID");
                }
            }
        }

        [ColumnAttribute(Storage = "_RefType", CanBeNull = false, IsPrimaryKey = true)]
        public string RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }

        [ColumnAttribute(Storage = "_ParentRefID", IsPrimaryKey = true)]
        public int ParentRefID
        {
            get
            {
                return this._ParentRefID;
            }
            set
            {
                if ((this._ParentRefID != value))
                {
                    this.SendPropertyChanging();
                    this._ParentRefID = value;
                    this.SendPropertyChanged("ParentRefID");
                }
            }
        }
        /// <summary>
        /// Foreign-key end of the association with ReportParameterControl.ValueLists, joined on
        /// ParameterName at both ends.
        /// </summary>
        [AssociationAttribute(Name = "ReportParameterControl_ValueList", Storage = "_ReportParameterControl", ThisKey = "ParameterName", OtherKey = "ParameterName", IsForeignKey = true)]
        public ReportParameterControl ReportParameterControl
        {
            get
            {
                return this._ReportParameterControl.Entity;
            }
            set
            {
                ReportParameterControl previousValue = this._ReportParameterControl.Entity;
                // Also runs when the reference has never been assigned, so a first assignment of
                // null still marks it as assigned.
                if (((previousValue != value)
                            || (this._ReportParameterControl.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the own reference first means the old control's detach
                        // callback, which sets this property to null, finds null already assigned
                        // and returns.
                        this._ReportParameterControl.Entity = null;
                        previousValue.ValueLists.Remove(this);
                    }
                    this._ReportParameterControl.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new control's set fires its attach callback, which sets
                        // this property to the same control; that call finds the reference already
                        // equal and does nothing.
                        value.ValueLists.Add(this);
                        // The key is written to the field directly and no PropertyChanged is
                        // raised for ParameterName; a control named "Region" gives this item
                        // ParameterName "Region", and a null control resets it to null.
                        this._Property1 = value.ParameterName;
                    }
                    else
                    {
                        this._Property1 = default(string);
                    }
                    this.SendPropertyChanged("ReportParameterControl");
                }
            }
        }
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared args with an empty property name for every property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

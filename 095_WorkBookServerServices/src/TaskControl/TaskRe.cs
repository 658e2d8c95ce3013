/*
 * Maps each row of the dbo.TaskRes table to an object for LINQ to SQL, linking one task to an
 * optional resource along with three hour figures and a done flag. Every column setter raises
 * PropertyChanging before it writes and PropertyChanged after, and only when the new value
 * differs. This lets a DataContext track the edits. The Task and Ress association setters keep
 * both ends of each link in step. A nested metadata class marks Ress for inclusion when RIA
 * Services sends the entity.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TaskRes")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(TaskRe.TaskReMetaData))]
    public class TaskRe : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One instance is reused for every PropertyChanging call, and its property name is empty.
        /// Changing handlers therefore learn that the object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _TaskResId;
        
        private int _TaskId;
        
        private System.Nullable<int> _ResId;
        
        private decimal _Hrs;
        
        private decimal _HrsNotBooked;
        
        private decimal _HrsTimeReg;
        
        private bool _Done;
        
        /// <summary>
        /// A default EntityRef is neither loaded nor assigned, so HasLoadedOrAssignedValue is false
        /// until the reference is read from the database or set through the Ress property.
        /// </summary>
        private EntityRef<Ress> _Ress;
        
        private EntityRef<Task> _Task;

        public TaskRe()
        {
            this._Ress = default(EntityRef<Ress>);
            this._Task = default(EntityRef<Task>);
        }
        
        /// <summary>
        /// The database generates this identity key. AutoSync.OnInsert copies it back into the
        /// object after an insert, so a new row reads 0 until it is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskResId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TaskResId
        {
            get
            {
                return this._TaskResId;
            }
            set
            {
                if ((this._TaskResId != value))
                {
                    this.SendPropertyChanging();
                    this._TaskResId = value;
                    this.SendPropertyChanged("TaskResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskId", DbType="Int NOT NULL")]
        public int TaskId
        {
            get
            {
                return this._TaskId;
            }
            set
            {
                if ((this._TaskId != value))
                {
                    // Once a Task object is loaded or assigned, changing the raw key would leave
                    // the key and the reference disagreeing, so the setter throws. Assign the Task
                    // property instead, which sets the key itself.
                    if (this._Task.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TaskId = value;
                    this.SendPropertyChanged("TaskId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int")]
        public System.Nullable<int> ResId
        {
            get
            {
                return this._ResId;
            }
            set
            {
                // This compares nullable values: null against 5 counts as a change, while null
                // against null raises no events.
                if ((this._ResId != value))
                {
                    this.SendPropertyChanging();
                    this._ResId = value;
                    this.SendPropertyChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Hrs, HrsNotBooked and HrsTimeReg are stored in Money columns, which hold four decimal
        /// places. Extra precision in the decimal may not survive a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hrs", DbType="Money NOT NULL")]
        public decimal Hrs
        {
            get
            {
                return this._Hrs;
            }
            set
            {
                if ((this._Hrs != value))
                {
                    this.SendPropertyChanging();
                    this._Hrs = value;
                    this.SendPropertyChanged("Hrs");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsNotBooked", DbType="Money NOT NULL")]
        public decimal HrsNotBooked
        {
            get
            {
                return this._HrsNotBooked;
            }
            set
            {
                if ((this._HrsNotBooked != value))
                {
                    this.SendPropertyChanging();
                    this._HrsNotBooked = value;
                    this.SendPropertyChanged("HrsNotBooked");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsTimeReg", DbType="Money NOT NULL")]
        public decimal HrsTimeReg
        {
            get
            {
                return this._HrsTimeReg;
            }
            set
            {
                if ((this._HrsTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._HrsTimeReg = value;
                    this.SendPropertyChanged("HrsTimeReg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Done", DbType="Bit NOT NULL")]
        public bool Done
        {
            get
            {
                return this._Done;
            }
            set
            {
                if ((this._Done != value))
                {
                    this.SendPropertyChanging();
                    this._Done = value;
                    this.SendPropertyChanged("Done");
                }
            }
        }
        
        /// <summary>
        /// ResId is matched against Ress.RessID. The link is marked unique and is not a foreign key
        /// on this side, so a Ress holds a single TaskRe back-reference rather than a collection.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TaskRe_Ress", Storage="_Ress", ThisKey="ResId", OtherKey="RessID", IsUnique=true, IsForeignKey=false)]
        public Ress Ress
        {
            get
            {
                return this._Ress.Entity;
            }
            set
            {
                Ress previousValue = this._Ress.Entity;
                // The second condition makes a first assignment go through even when the value
                // equals the current one (for example null). That marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._Ress.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old Ress's back-reference is reset. The
                        // old Ress is then detached without this object still pointing at it.
                        this._Ress.Entity = null;
                        previousValue.TaskRe = null;
                    }
                    this._Ress.Entity = value;
                    if ((value != null))
                    {
                        value.TaskRe = this;
                    }
                    this.SendPropertyChanged("Ress");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Task_TaskRe", Storage="_Task", ThisKey="TaskId", OtherKey="TaskId", IsForeignKey=true)]
        public Task Task
        {
            get
            {
                return this._Task.Entity;
            }
            set
            {
                Task previousValue = this._Task.Entity;
                // The same identity-or-first-assignment test as in Ress applies here.
                if (((previousValue != value) 
                            || (this._Task.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Task.Entity = null;
                        // The row moves between collections. It leaves the old task's TaskRes and
                        // joins the new one's, so each Task's collection lists exactly the rows
                        // that point at it.
                        previousValue.TaskRes.Remove(this);
                    }
                    this._Task.Entity = value;
                    if ((value != null))
                    {
                        value.TaskRes.Add(this);
                        // The backing field is written directly, which skips the TaskId setter's
                        // exception check. For example, assigning a Task whose TaskId is 7 sets
                        // _TaskId to 7, and assigning null resets it to 0.
                        this._TaskId = value.TaskId;
                    }
                    else
                    {
                        this._TaskId = default(int);
                    }
                    this.SendPropertyChanged("Task");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// When no handler is attached, nothing is raised and the setter just writes the field.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, each call builds new arguments that carry the property's
        /// name, so handlers can tell which property changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// MetadataTypeAttribute links this buddy class to TaskRe. Its attributes apply to the
        /// matching TaskRe properties and are never used on an instance of this class.
        /// </summary>
        internal sealed class TaskReMetaData
        {
            
            /// <summary>
            /// Include makes RIA Services serialize the associated Ress together with each TaskRe
            /// it returns. Without it, the client would get the row with no Ress attached.
            /// </summary>
            [global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
            public Ress Ress
            {
                get;
                set;
            }
        }
    }
}

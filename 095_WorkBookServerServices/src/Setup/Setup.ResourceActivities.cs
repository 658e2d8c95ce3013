/*
 * Maps three database tables to LINQ to SQL entity classes, so that a DataContext can read, track
 * and write their rows as objects. Each class keeps its column values in private fields named by
 * the Storage setting of each ColumnAttribute. LINQ to SQL reads and writes those fields directly,
 * while application code goes through the property setters. Every setter compares the new value
 * with the stored one and, only when they differ, raises PropertyChanging before the write and
 * PropertyChanged after it; the change tracker depends on that pair to learn which entities
 * SubmitChanges must update. ResourceActivityType also holds a reference to a
 * ResourceActivityCategory, and its CategoryId and ResourceActivityCategory properties keep the
 * foreign key and the object reference in step.
 */
namespace WorkBook.Server.Services.Setup
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Entity for rows of dbo.CustSegment: a database-generated key, a required title and three
    /// nullable update columns, with no associations to other entities.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustSegment")]
    public class CustSegment : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, immutable instance is passed to every PropertyChanging call, so no setter
        /// allocates for it. The empty property name is enough because the change tracker only
        /// needs to know that this entity is about to change, not which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// LINQ to SQL fills this field directly through the Storage mapping when it materialises a
        /// row. Loading from the database therefore raises no change events and does not mark the
        /// entity as modified.
        /// </summary>
        private int _CustSegmentId;
        
        private string _Title;
        
        /// <summary>
        /// Null here stands for a database NULL; the nullable type lets the column stay unset
        /// rather than defaulting to 0.
        /// </summary>
        private System.Nullable<int> _UpdateResId;
        
        private System.Nullable<System.DateTime> _UpdateDate;
        
        private System.Nullable<int> _UpdateType;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
   
        /// <summary>
        /// IsDbGenerated means the database assigns the identity value, and any value set before
        /// insert is not sent. AutoSync.OnInsert copies the generated value back into
        /// _CustSegmentId after SubmitChanges inserts the row, so a new object that starts at 0
        /// holds its real key afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustSegmentId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int CustSegmentId
        {
            get
            {
                return this._CustSegmentId;
            }
            set
            {
                // The equality guard keeps a no-op assignment silent, so writing the same key
                // again neither raises events nor marks the entity as changed.
                if ((this._CustSegmentId != value))
                {
                    // PropertyChanging must come before the field write so that the tracker can
                    // take its copy of the original values while they are still unchanged.
                    this.SendPropertyChanging();
                    this._CustSegmentId = value;
                    this.SendPropertyChanged("CustSegmentId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that this column takes no null, so Title should hold a
        /// string before the row is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)", CanBeNull=false)]
        public string Title
        {
            get
            {
                return this._Title;
            }
            set
            {
                // String != compares the text, not the instance, so assigning an equal string from
                // another source raises no events.
                if ((this._Title != value))
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged("Title");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
        public System.Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                // Nullable comparison treats two nulls as equal but null and 0 as different, so
                // going from null to 0 raises both events and counts as a change.
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // DateTime equality compares ticks, so any difference, even below a second, counts
                // as a change.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
        public System.Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }

        /// <summary>
        /// Raises PropertyChanging with the shared empty arguments. When no handler is attached,
        /// for example on an object that no DataContext tracks, the call does nothing. Because the
        /// method is virtual, a derived class can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument object is built on each call so that listeners receive the name of the
        /// property that actually changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for rows of dbo.ResourceActivityList. It combines resource, activity,
    /// responsible-person and update columns in one flat row and has no association properties. Its
    /// key is not generated by the database.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivityList")]
    public class ResourceActivityList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared for the same reason as in the class above: one allocation-free argument for every
        /// change notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _RessourceActivityId;
        
        private int _ResourceId;
        
        private string _ResourceName;
        
        /// <summary>
        /// Declared as short to match the SmallInt column, so only values from -32768 to 32767 can
        /// be held.
        /// </summary>
        private short _ResourceTypeId;
        
        private System.Nullable<int> _ResourceActivityTypeId;
        
        private string _ResourceActivityTypeDescr;
        
        /// <summary>
        /// Nullable like the other optional int columns; null means the row carries no value.
        /// </summary>
        private System.Nullable<int> _IconID;
        
        private System.Nullable<int> _CategoryId;
        
        private System.Nullable<int> _ResourceSearchId;
        
        private string _ResourceActivitySource;
        
        private System.Nullable<System.DateTime> _ActivityDate;
        
        private string _ActivityText;
        
        private System.Nullable<int> _ResponsibleEmpId;
        
        private string _ResponsibleName;
        
        private string _ResourceTypeDescr;
        
        private string _ResourceTypeIconFileName;
        
        private string _ResourceAndPhone;
        
        private string _Contact;
        
        /// <summary>
        /// A new instance starts as false, because bool defaults to false, until a row or a caller
        /// sets it.
        /// </summary>
        private bool _ActivityDone;
        
        private System.Nullable<System.DateTime> _ActivityUpdateDate;
        
        private string _ActivityUpdateName;

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The key has no IsDbGenerated flag, so code must set it before an insert. LINQ to SQL
        /// uses it for its identity cache, so within one DataContext, queries returning the same
        /// key yield the same object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessourceActivityId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int RessourceActivityId
        {
            get
            {
                return this._RessourceActivityId;
            }
            set
            {
                // An unchanged key raises no events. Changing a key on an entity that is already
                // tracked is a separate matter that the setter does not guard.
                if ((this._RessourceActivityId != value))
                {
                    this.SendPropertyChanging();
                    this._RessourceActivityId = value;
                    this.SendPropertyChanged("RessourceActivityId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
        public int ResourceId
        {
            get
            {
                return this._ResourceId;
            }
            set
            {
                if ((this._ResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceId = value;
                    this.SendPropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Both NOT NULL and CanBeNull=false mark the name as required at the mapping level.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// The equality guard and notifications work on the short value exactly as on the int
        /// columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeId", DbType="SmallInt NOT NULL")]
        public short ResourceTypeId
        {
            get
            {
                return this._ResourceTypeId;
            }
            set
            {
                if ((this._ResourceTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceTypeId = value;
                    this.SendPropertyChanged("ResourceTypeId");
                }
            }
        }
        
        /// <summary>
        /// Holds only the numeric type id. This class defines no association to
        /// ResourceActivityType, so no EntityRef keeps the two in step.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivityTypeId", DbType="Int")]
        public System.Nullable<int> ResourceActivityTypeId
        {
            get
            {
                return this._ResourceActivityTypeId;
            }
            set
            {
                if ((this._ResourceActivityTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivityTypeId = value;
                    this.SendPropertyChanged("ResourceActivityTypeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivityTypeDescr", DbType="NVarChar(200)")]
        public string ResourceActivityTypeDescr
        {
            get
            {
                return this._ResourceActivityTypeDescr;
            }
            set
            {
                if ((this._ResourceActivityTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivityTypeDescr = value;
                    this.SendPropertyChanged("ResourceActivityTypeDescr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconID", DbType="Int")]
        public System.Nullable<int> IconID
        {
            get
            {
                return this._IconID;
            }
            set
            {
                if ((this._IconID != value))
                {
                    this.SendPropertyChanging();
                    this._IconID = value;
                    this.SendPropertyChanged("IconID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int")]
        public System.Nullable<int> CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                if ((this._CategoryId != value))
                {
                    this.SendPropertyChanging();
                    this._CategoryId = value;
                    this.SendPropertyChanged("CategoryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceSearchId", DbType="Int")]
        public System.Nullable<int> ResourceSearchId
        {
            get
            {
                return this._ResourceSearchId;
            }
            set
            {
                if ((this._ResourceSearchId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceSearchId = value;
                    this.SendPropertyChanged("ResourceSearchId");
                }
            }
        }
        
        /// <summary>
        /// The setter checks no length; the 506-character limit exists only in the column mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivitySource", DbType="NVarChar(506)")]
        public string ResourceActivitySource
        {
            get
            {
                return this._ResourceActivitySource;
            }
            set
            {
                if ((this._ResourceActivitySource != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivitySource = value;
                    this.SendPropertyChanged("ResourceActivitySource");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ActivityDate
        {
            get
            {
                return this._ActivityDate;
            }
            set
            {
                if ((this._ActivityDate != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityDate = value;
                    this.SendPropertyChanged("ActivityDate");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) places no fixed length on the activity text in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityText", DbType="NVarChar(MAX)")]
        public string ActivityText
        {
            get
            {
                return this._ActivityText;
            }
            set
            {
                if ((this._ActivityText != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityText = value;
                    this.SendPropertyChanged("ActivityText");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmpId", DbType="Int")]
        public System.Nullable<int> ResponsibleEmpId
        {
            get
            {
                return this._ResponsibleEmpId;
            }
            set
            {
                if ((this._ResponsibleEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleEmpId = value;
                    this.SendPropertyChanged("ResponsibleEmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleName", DbType="NVarChar(255)")]
        public string ResponsibleName
        {
            get
            {
                return this._ResponsibleName;
            }
            set
            {
                if ((this._ResponsibleName != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleName = value;
                    this.SendPropertyChanged("ResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// The lowercase nvarchar in DbType maps to the same SQL type as NVarChar.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeDescr", DbType="nvarchar(255)")]
        public string ResourceTypeDescr
        {
            get
            {
                return this._ResourceTypeDescr;
            }
            set
            {
                if ((this._ResourceTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceTypeDescr = value;
                    this.SendPropertyChanged("ResourceTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Required at the mapping level and limited to 25 characters in the column type, with no
        /// check in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceTypeIconFileName", DbType="nvarchar(25) NOT NULL", CanBeNull=false)]
        public string ResourceTypeIconFileName
        {
            get
            {
                return this._ResourceTypeIconFileName;
            }
            set
            {
                if ((this._ResourceTypeIconFileName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceTypeIconFileName = value;
                    this.SendPropertyChanged("ResourceTypeIconFileName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceAndPhone", DbType="NVarChar(385)")]
        public string ResourceAndPhone
        {
            get
            {
                return this._ResourceAndPhone;
            }
            set
            {
                if ((this._ResourceAndPhone != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceAndPhone = value;
                    this.SendPropertyChanged("ResourceAndPhone");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contact", DbType="NVarChar(385)")]
        public string Contact
        {
            get
            {
                return this._Contact;
            }
            set
            {
                if ((this._Contact != value))
                {
                    this.SendPropertyChanging();
                    this._Contact = value;
                    this.SendPropertyChanged("Contact");
                }
            }
        }
        
        /// <summary>
        /// A Bit NOT NULL column mapped to a plain bool, so the value can never be null in this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityDone", DbType="Bit NOT NULL")]
        public bool ActivityDone
        {
            get
            {
                return this._ActivityDone;
            }
            set
            {
                if ((this._ActivityDone != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityDone = value;
                    this.SendPropertyChanged("ActivityDone");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityUpdateDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ActivityUpdateDate
        {
            get
            {
                return this._ActivityUpdateDate;
            }
            set
            {
                // The same nullable equality rules apply as for ActivityDate: a change from null
                // to a date, or between two dates, raises events.
                if ((this._ActivityUpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityUpdateDate = value;
                    this.SendPropertyChanged("ActivityUpdateDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityUpdateName", DbType="NVarChar(255)")]
        public string ActivityUpdateName
        {
            get
            {
                return this._ActivityUpdateName;
            }
            set
            {
                if ((this._ActivityUpdateName != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityUpdateName = value;
                    this.SendPropertyChanged("ActivityUpdateName");
                }
            }
        }

        /// <summary>
        /// Same notification pattern as in CustSegment; nothing is raised when no handler is
        /// attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Passes the exact property name so that listeners can tell which of the many columns
        /// changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for rows of dbo.ResourceActivityType. It has a database-generated key and an optional
    /// link to a ResourceActivityCategory through CategoryId, which the CategoryId and
    /// ResourceActivityCategory properties keep consistent.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ResourceActivityType")]
    public class ResourceActivityType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ResourceActivityTypeId;
        
        private string _ActivityName;
        
        /// <summary>
        /// Foreign key value. It is written either through the CategoryId setter or directly by the
        /// ResourceActivityCategory setter, never through both for the same change.
        /// </summary>
        private System.Nullable<int> _CategoryId;

        private bool _IsActive;
        
        private System.Nullable<int> _IconID;

        /// <summary>
        /// Holds the referenced category object. HasLoadedOrAssignedValue stays false until the
        /// reference is loaded by a DataContext or assigned by code.
        /// </summary>
        private EntityRef<ResourceActivityCategory> _ResourceActivityCategory;

        public ResourceActivityType()
        {
            // Starts from the default EntityRef, so nothing is loaded or assigned, and the
            // CategoryId setter may still change the key freely.
            this._ResourceActivityCategory = default(EntityRef<ResourceActivityCategory>);
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Identity key filled in by the database on insert and copied back through
        /// AutoSync.OnInsert, as for CustSegment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceActivityTypeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ResourceActivityTypeId
        {
            get
            {
                return this._ResourceActivityTypeId;
            }
            set
            {
                if ((this._ResourceActivityTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceActivityTypeId = value;
                    this.SendPropertyChanged("ResourceActivityTypeId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityName", DbType="NVarChar(200)")]
        public string ActivityName
        {
            get
            {
                return this._ActivityName;
            }
            set
            {
                if ((this._ActivityName != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityName = value;
                    this.SendPropertyChanged("ActivityName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CategoryId", DbType="Int")]
        public System.Nullable<int> CategoryId
        {
            get
            {
                return this._CategoryId;
            }
            set
            {
                if ((this._CategoryId != value))
                {
                    // Once the category object has been loaded or assigned, the key may only
                    // change through the ResourceActivityCategory property; otherwise the key and
                    // the object could disagree. For example, after a category with CategoryId 3
                    // is assigned, setting CategoryId to 5 throws, while setting it to 3 passes
                    // because the equality guard above skips it.
                    if (this._ResourceActivityCategory.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CategoryId = value;
                    this.SendPropertyChanged("CategoryId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IconID", DbType="Int")]
        public System.Nullable<int> IconID
        {
            get
            {
                return this._IconID;
            }
            set
            {
                // IconID is a plain column here, with no association, so changing it affects no
                // other object.
                if ((this._IconID != value))
                {
                    this.SendPropertyChanging();
                    this._IconID = value;
                    this.SendPropertyChanged("IconID");
                }
            }
        }
        
        /// <summary>
        /// Links CategoryId on this class to CategoryId on ResourceActivityCategory. IsForeignKey
        /// marks this side as the one that stores the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ResourceActivityCategory_ResourceActivityType", Storage="_ResourceActivityCategory", ThisKey="CategoryId", OtherKey="CategoryId", IsForeignKey=true)]
        public ResourceActivityCategory ResourceActivityCategory
        {
            get
            {
                // Reading Entity returns the loaded or assigned category. For a tracked object
                // with deferred loading, the first read can trigger a query.
                return this._ResourceActivityCategory.Entity;
            }
            set
            {
                // The old category is captured before anything changes, so that this type can be
                // removed from its collection afterwards.
                ResourceActivityCategory previousValue = this._ResourceActivityCategory.Entity;
                // The setter proceeds when a different object is assigned, or when nothing has
                // been loaded or assigned yet. Assigning null to an untouched reference therefore
                // still marks it as assigned and clears the key.
                if (((previousValue != value) 
                            || (this._ResourceActivityCategory.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference on this side is cleared before the old category's
                        // ResourceActivityTypes collection drops this entry, so both ends are
                        // unlinked once the block finishes.
                        this._ResourceActivityCategory.Entity = null;
                        previousValue.ResourceActivityTypes.Remove(this);
                    }
                    // After this assignment HasLoadedOrAssignedValue is true, which is why the key
                    // below is written to the field and not through the CategoryId setter; that
                    // setter would throw for any differing value.
                    this._ResourceActivityCategory.Entity = value;
                    if ((value != null))
                    {
                        // Adds this type to the new category's collection so the reverse side
                        // reflects the link. The key is then copied from the category, for example
                        // CategoryId 7 becomes _CategoryId 7.
                        value.ResourceActivityTypes.Add(this);
                        this._CategoryId = value.CategoryId;
                    }
                    else
                    {
                        // Removing the category also clears the foreign key to null, so the row is
                        // saved with no category.
                        this._CategoryId = default(Nullable<int>);
                    }
                    // One PropertyChanging and PropertyChanged pair covers both the reference and
                    // the key. Listeners are told about ResourceActivityCategory only, not
                    // CategoryId.
                    this.SendPropertyChanged("ResourceActivityCategory");
                }
            }
        }

        /// <summary>
        /// Called before each field write in this class, including the association setter, so the
        /// tracker can capture the original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A handler attached to PropertyChanged receives the same names that the setters pass,
        /// including ResourceActivityCategory for association changes.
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

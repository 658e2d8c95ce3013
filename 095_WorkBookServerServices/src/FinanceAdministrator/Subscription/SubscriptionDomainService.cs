/*
 * LINQ to SQL entity classes that map four database objects: dbo.DimensionSetupView,
 * dbo.DimensionDetailNameList, dbo.AttributeDetail and dbo.Country. In each class, every column
 * value lives in a private backing field named by the Storage argument of its Column attribute, so
 * LINQ to SQL can fill loaded rows through the fields without running the setters. The setters
 * compare the new value with the current one. On a change they raise PropertyChanging before
 * assigning and PropertyChanged with the property name after it, so a change tracker can read the
 * old state first. Country also holds an EntityRef<Contact> whose setter keeps the contact's
 * Countries collection and CountryId in step. Each ToString returns the row's name column.
 */
#region Namespace Import
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Security.Cryptography;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using WorkBook.License;
#endregion

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    #region Models

    #region DimensionSetupView
    /// <summary>
    /// Maps dbo.DimensionSetupView with DimNum as the only primary key, so the identity of a loaded
    /// row depends on DimNum alone.
    /// </summary>
    [Table(Name = "dbo.DimensionSetupView")]
    public class DimensionSetupView : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// The Column attributes reach these fields by name through Storage, so renaming a field
        /// without updating its Storage string breaks the mapping.
        /// </summary>
        private int _DimNum;

        private string _DimName;

        private bool _IsActive;

        private bool _JobEnable;

        /// <summary>
        /// A single static instance is shared by every object and every property of this class, so
        /// raising PropertyChanging allocates nothing, but a listener cannot tell from it which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Returns DimName unchanged, so it returns null on an object built with the parameterless
        /// constructor whose DimName has not been set.
        /// </summary>
        public override string ToString()
        {
            return this.DimName;
        }

        public DimensionSetupView()
        {
        }



        /// <summary>
        /// Each setter in this class follows the same pattern: assigning the value already held
        /// raises no event, otherwise PropertyChanging fires before the field changes and
        /// PropertyChanged fires after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    // PropertyChanging must come before the assignment so a listener still sees
                    // the old value when it is notified.
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }

        /// <summary>
        /// The column is declared NOT NULL with CanBeNull false, so submitting a row with a null
        /// DimName is expected to fail at the database or mapping layer rather than here, because
        /// the setter accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string DimName
        {
            get
            {
                return this._DimName;
            }
            set
            {
                // String != compares by value, so assigning an equal but distinct string instance
                // raises no events.
                if ((this._DimName != value))
                {
                    this.SendPropertyChanging();
                    this._DimName = value;
                    this.SendPropertyChanged("DimName");
                }
            }
        }

        /// <summary>
        /// IsActive and JobEnable map Bit NOT NULL columns to plain bool, so they can never be
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobEnable", DbType = "Bit NOT NULL")]
        public bool JobEnable
        {
            get
            {
                return this._JobEnable;
            }
            set
            {
                if ((this._JobEnable != value))
                {
                    this.SendPropertyChanging();
                    this._JobEnable = value;
                    this.SendPropertyChanged("JobEnable");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is attached. It always passes the shared empty-name
        /// arguments instead of the property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new arguments on each call so listeners receive
        /// the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion

    #region DimensionDetailNameList
    /// <summary>
    /// DimNum and DimDtlId are both marked IsPrimaryKey, so rows are identified by the pair. For
    /// example, DimNum 2 with DimDtlId 7 and DimNum 3 with DimDtlId 7 are different rows.
    /// </summary>
    [Table(Name = "dbo.DimensionDetailNameList")]
    public class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _DimNum;

        private int _DimDtlId;

        private string _DimDtlName;

        /// <summary>
        /// CompId and ResponsibleResourceId map nullable Int columns to Nullable&lt;int&gt;, so
        /// null stands for a missing value.
        /// </summary>
        private System.Nullable<int> _CompId;

        /// <summary>
        /// Unlike the bool IsActive in the other classes, this one maps an Int NOT NULL column to
        /// int, and the setter places no limit on its range.
        /// </summary>
        private int _IsActive;

        private System.Nullable<int> _ResponsibleResourceId;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            return this.DimDtlName;
        }

        public DimensionDetailNameList()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this.SendPropertyChanging();
                    this._DimNum = value;
                    this.SendPropertyChanged("DimNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimDtlId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimDtlId
        {
            get
            {
                return this._DimDtlId;
            }
            set
            {
                if ((this._DimDtlId != value))
                {
                    this.SendPropertyChanging();
                    this._DimDtlId = value;
                    this.SendPropertyChanged("DimDtlId");
                }
            }
        }

        /// <summary>
        /// The column type carries no NOT NULL and the attribute leaves CanBeNull at its default,
        /// so DimDtlName may hold null and ToString can return null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimDtlName", DbType = "NVarChar(269)")]
        public string DimDtlName
        {
            get
            {
                return this._DimDtlName;
            }
            set
            {
                if ((this._DimDtlName != value))
                {
                    this.SendPropertyChanging();
                    this._DimDtlName = value;
                    this.SendPropertyChanged("DimDtlName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Comparison on Nullable<int> is lifted: null to null counts as equal and raises
                // nothing, while null to 5 or 5 to null counts as a change and raises both events.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Int NOT NULL")]
        public int IsActive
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResponsibleResourceId", DbType = "Int")]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._ResponsibleResourceId;
            }
            set
            {
                if ((this._ResponsibleResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._ResponsibleResourceId = value;
                    this.SendPropertyChanged("ResponsibleResourceId");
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
    #endregion




    #region AttributeDetail
    /// <summary>
    /// Maps dbo.AttributeDetail, keyed by a database-generated identity column. AttributeId,
    /// DetailNum and DetailName are plain columns with no association declared here.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.AttributeDetail")]
    public class AttributeDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _AttributeDetailId;

        private int _AttributeId;

        private int _DetailNum;

        private string _DetailName;

        private bool _IsActive;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            return this.DetailName;
        }

        public AttributeDetail()
        {
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns this key on insert and
        /// LINQ to SQL writes it back into the field afterwards. A new object keeps 0 until its
        /// insert is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttributeDetailId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AttributeDetailId
        {
            get
            {
                return this._AttributeDetailId;
            }
            set
            {
                if ((this._AttributeDetailId != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeDetailId = value;
                    this.SendPropertyChanged("AttributeDetailId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AttributeId", DbType = "Int NOT NULL")]
        public int AttributeId
        {
            get
            {
                return this._AttributeId;
            }
            set
            {
                if ((this._AttributeId != value))
                {
                    this.SendPropertyChanging();
                    this._AttributeId = value;
                    this.SendPropertyChanged("AttributeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DetailNum", DbType = "Int NOT NULL")]
        public int DetailNum
        {
            get
            {
                return this._DetailNum;
            }
            set
            {
                if ((this._DetailNum != value))
                {
                    this.SendPropertyChanging();
                    this._DetailNum = value;
                    this.SendPropertyChanged("DetailNum");
                }
            }
        }

        /// <summary>
        /// DetailName is NOT NULL with CanBeNull false, matching DimName in DimensionSetupView.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DetailName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string DetailName
        {
            get
            {
                return this._DetailName;
            }
            set
            {
                if ((this._DetailName != value))
                {
                    this.SendPropertyChanging();
                    this._DetailName = value;
                    this.SendPropertyChanged("DetailName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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
    #endregion

    #region Country
    /// <summary>
    /// Maps dbo.Country and links each country to one Contact whose CountryCountyId equals this
    /// CountryId.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Country")]
    public class Country : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Declared Nullable&lt;int&gt; although the column is Int NOT NULL and a primary key. The
        /// Contact setter stores null here when the contact is cleared.
        /// </summary>
        private System.Nullable<int> _CountryId;

        private string _CountryCd;

        private string _CountryName;

        private string _Iso2Cd;

        private string _Iso3Cd;

        private System.Nullable<int> _MajorLCID;

        /// <summary>
        /// Holds the associated Contact. HasLoadedOrAssignedValue stays false until the reference
        /// is loaded or assigned, and that flag controls both the CountryId setter and the Contact
        /// setter.
        /// </summary>
        private EntityRef<Contact> _Contact;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public override string ToString()
        {
            return this.CountryName;
        }

        public Country()
        {
            // Starts the association as an empty EntityRef with nothing loaded or assigned, so
            // CountryId can still be set directly on a new object.
            this._Contact = default(EntityRef<Contact>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public System.Nullable<int> CountryId
        {
            get
            {
                return this._CountryId;
            }
            set
            {
                if ((this._CountryId != value))
                {
                    // Once a Contact is loaded or assigned, changing CountryId directly would make
                    // the key disagree with the association. The setter throws instead, so the key
                    // must then be changed through the Contact property.
                    if (this._Contact.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CountryId = value;
                    this.SendPropertyChanged("CountryId");
                }
            }
        }

        /// <summary>
        /// CountryCd and CountryName are NOT NULL with CanBeNull false. Iso2Cd and Iso3Cd map
        /// nullable nvarchar(5) columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryCd", DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string CountryCd
        {
            get
            {
                return this._CountryCd;
            }
            set
            {
                if ((this._CountryCd != value))
                {
                    this.SendPropertyChanging();
                    this._CountryCd = value;
                    this.SendPropertyChanged("CountryCd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CountryName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string CountryName
        {
            get
            {
                return this._CountryName;
            }
            set
            {
                if ((this._CountryName != value))
                {
                    this.SendPropertyChanging();
                    this._CountryName = value;
                    this.SendPropertyChanged("CountryName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Iso2Cd", DbType = "nvarchar(5)")]
        public string Iso2Cd
        {
            get
            {
                return this._Iso2Cd;
            }
            set
            {
                if ((this._Iso2Cd != value))
                {
                    this.SendPropertyChanging();
                    this._Iso2Cd = value;
                    this.SendPropertyChanged("Iso2Cd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Iso3Cd", DbType = "nvarchar(5)")]
        public string Iso3Cd
        {
            get
            {
                return this._Iso3Cd;
            }
            set
            {
                if ((this._Iso3Cd != value))
                {
                    this.SendPropertyChanging();
                    this._Iso3Cd = value;
                    this.SendPropertyChanged("Iso3Cd");
                }
            }
        }

        /// <summary>
        /// MajorLCID maps a nullable Int column and has no effect on the association.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MajorLCID", DbType = "Int")]
        public System.Nullable<int> MajorLCID
        {
            get
            {
                return this._MajorLCID;
            }
            set
            {
                if ((this._MajorLCID != value))
                {
                    this.SendPropertyChanging();
                    this._MajorLCID = value;
                    this.SendPropertyChanged("MajorLCID");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey pair this CountryId with Contact.CountryCountyId. IsForeignKey
        /// marks Country as the side that holds the key, which is why this setter writes
        /// _CountryId.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Contact_Country", Storage = "_Contact", ThisKey = "CountryId", OtherKey = "CountryCountyId", IsForeignKey = true)]
        public Contact Contact
        {
            get
            {
                return this._Contact.Entity;
            }
            set
            {
                Contact previousValue = this._Contact.Entity;
                // The second test lets the body run even when the value matches, as long as
                // nothing has been loaded or assigned yet. Assigning null to a fresh object
                // therefore still marks the reference as assigned and writes the key.
                if (((previousValue != value)
                            || (this._Contact.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old contact is first cleared from the EntityRef and then loses this
                    // country from its Countries collection, so the old side no longer lists this
                    // country before the new contact is attached.
                    if ((previousValue != null))
                    {
                        this._Contact.Entity = null;
                        previousValue.Countries.Remove(this);
                    }
                    this._Contact.Entity = value;
                    if ((value != null))
                    {
                        // The new contact gains this country in its Countries collection, so both
                        // ends of the association agree.
                        value.Countries.Add(this);
                        // Writes the field directly and not through CountryId. After the Entity
                        // assignment above HasLoadedOrAssignedValue is true, so the CountryId
                        // setter would throw. As a result, no CountryId change event fires here,
                        // only the Contact one.
                        this._CountryId = value.CountryCountyId;
                    }
                    else
                    {
                        // Clearing the contact also clears the key to null, so CountryId never
                        // keeps the old contact's CountryCountyId.
                        this._CountryId = default(Nullable<int>);
                    }
                    // A single PropertyChanged named Contact covers both the reference change and
                    // the key change made above.
                    this.SendPropertyChanged("Contact");
                }
            }
        }

        /// <summary>
        /// The change notifications used by the setters of this class. The PropertyChanging event
        /// always carries the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Skipped when nothing is subscribed. It is raised once per real change, before any field
        /// or collection is touched.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the change with the name of the property set, for example Contact and not
        /// CountryId when the association is replaced.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    #endregion








    #endregion
}

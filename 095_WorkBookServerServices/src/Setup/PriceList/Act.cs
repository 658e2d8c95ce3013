/*
 * Maps three tables (dbo.Act, dbo.ActPricelist and dbo.ActPrice) to LINQ to SQL entities, plus a
 * one-column result shape. ActPricelist is the link row, keyed by the pair ActPriceID and AID,
 * that ties one Act to one ActPriceView and carries the price amounts. Each parent holds its link
 * rows in an EntitySet whose attach and detach callbacks set the row's back reference. The row's
 * reference setters then move it between the parents' sets and copy the parent key into its own
 * key field, so both ends and the foreign keys stay in step. Every column setter raises
 * PropertyChanging before and PropertyChanged after a real change, which the DataContext change
 * tracker relies on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;


namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// Maps dbo.Act, keyed by AID; ActPricelists holds the dbo.ActPricelist rows whose AID equals
    /// this AID.
    /// </summary>
    [Table(Name = "dbo.Act")]
    public class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// PropertyChanging is always raised with an empty property name, so one shared, immutable
        /// args instance serves every setter of every Act.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AID;

        private string _ActTxt;

        private EntitySet<ActPricelist> _ActPricelists;

        public Act()
        {
            // The callbacks run when a row enters or leaves the set, so adding a row here is
            // enough to set its Act reference and its AID.
            this._ActPricelists = new EntitySet<ActPricelist>(new Action<ActPricelist>(this.attach_ActPricelists), new Action<ActPricelist>(this.detach_ActPricelists));
        }

        /// <summary>
        /// Unlike ActPricelist.AID, this key has no reference check, because Act is the parent side
        /// of the association and holds no foreign key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Assigning an equal value raises no events, so the change tracker does not see
                // the entity as modified.
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "VarChar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey both name AID: rows match when ActPricelist.AID equals this Act's
        /// AID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Act_ActPricelist", Storage = "_ActPricelists", ThisKey = "AID", OtherKey = "AID")]
        public EntitySet<ActPricelist> ActPricelists
        {
            get
            {
                return this._ActPricelists;
            }
            set
            {
                // Assign refills the existing EntitySet rather than replacing the field, so the
                // attach and detach callbacks wired in the constructor stay in force for the new
                // contents.
                this._ActPricelists.Assign(value);
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is written, so a DataContext listening on
        /// INotifyPropertyChanging can keep the original values for its update.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this one names the property and allocates fresh args on each
        /// call.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Assigning entity.Act runs ActPricelist's Act setter, which unlinks the row from any
        /// previous Act and sets the row's AID from this Act.
        /// </summary>
        private void attach_ActPricelists(ActPricelist entity)
        {
            this.SendPropertyChanging();
            entity.Act = this;
        }

        /// <summary>
        /// Setting entity.Act to null makes ActPricelist's setter reset the row's AID to 0.
        /// </summary>
        private void detach_ActPricelists(ActPricelist entity)
        {
            this.SendPropertyChanging();
            entity.Act = null;
        }
    }

    /// <summary>
    /// Maps dbo.ActPricelist, whose primary key is the pair ActPriceID and AID; RecId is a database
    /// identity column but not part of the key.
    /// </summary>
    [Table(Name = "dbo.ActPricelist")]
    [MetadataType(typeof(ActPricelist.ActPricelistMetaData))]
    public class ActPricelist : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// RIA Services reads this class through MetadataType; the Include attribute on Act sends
        /// the associated Act to the client along with each row.
        /// </summary>
        internal sealed class ActPricelistMetaData
        {
            [Include()]
            public Act Act;

            private ActPricelistMetaData()
            {
                this.Act = null;
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// A byte, matching TinyInt, so price list IDs range from 0 to 255.
        /// </summary>
        private byte _ActPriceID;

        private int _AID;

        /// <summary>
        /// The nullable money fields store null when the column is NULL, which is kept distinct
        /// from a stored 0.
        /// </summary>
        private System.Nullable<decimal> _ExtProfit;

        private System.Nullable<decimal> _ExtUnitCost;

        private System.Nullable<decimal> _MatSale;

        private System.Nullable<decimal> _TSale;

        private bool _VAT;

        private bool _ForceTSale;

        private System.Nullable<decimal> _MatSaleIC;

        private System.Nullable<decimal> _TSaleIC;

        private int _RecId;

        /// <summary>
        /// Holds the parent Act once it has been loaded or assigned; HasLoadedOrAssignedValue tells
        /// whether that has happened.
        /// </summary>
        private EntityRef<Act> _Act;

        private EntityRef<ActPriceView> _ActPriceView;

        public ActPricelist()
        {
            // The default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
            // so the first assignment to Act or ActPriceView always runs.
            this._Act = default(EntityRef<Act>);
            this._ActPriceView = default(EntityRef<ActPriceView>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ActPriceID
        {
            get
            {
                return this._ActPriceID;
            }
            set
            {
                if ((this._ActPriceID != value))
                {
                    // Once ActPriceView has been loaded or assigned, the key comes from that
                    // entity, so writing a different raw ID throws; change the ActPriceView
                    // property instead.
                    if (this._ActPriceView.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ActPriceID = value;
                    this.SendPropertyChanged("ActPriceID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    // For the same reason, AID cannot change directly once Act is loaded or
                    // assigned; assign a different Act instead.
                    if (this._Act.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtProfit", DbType = "Money")]
        public System.Nullable<decimal> ExtProfit
        {
            get
            {
                return this._ExtProfit;
            }
            set
            {
                // Lifted comparison: null against null counts as equal, but null against 0 does
                // not. Changing null to 0 therefore raises both events.
                if ((this._ExtProfit != value))
                {
                    this.SendPropertyChanging();
                    this._ExtProfit = value;
                    this.SendPropertyChanged("ExtProfit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtUnitCost", DbType = "Money")]
        public System.Nullable<decimal> ExtUnitCost
        {
            get
            {
                return this._ExtUnitCost;
            }
            set
            {
                if ((this._ExtUnitCost != value))
                {
                    this.SendPropertyChanging();
                    this._ExtUnitCost = value;
                    this.SendPropertyChanged("ExtUnitCost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatSale", DbType = "Money")]
        public System.Nullable<decimal> MatSale
        {
            get
            {
                return this._MatSale;
            }
            set
            {
                if ((this._MatSale != value))
                {
                    this.SendPropertyChanging();
                    this._MatSale = value;
                    this.SendPropertyChanged("MatSale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TSale", DbType = "Money")]
        public System.Nullable<decimal> TSale
        {
            get
            {
                return this._TSale;
            }
            set
            {
                if ((this._TSale != value))
                {
                    this.SendPropertyChanging();
                    this._TSale = value;
                    this.SendPropertyChanged("TSale");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column, so it maps to a plain bool that is false on a new row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VAT", DbType = "Bit NOT NULL")]
        public bool VAT
        {
            get
            {
                return this._VAT;
            }
            set
            {
                if ((this._VAT != value))
                {
                    this.SendPropertyChanging();
                    this._VAT = value;
                    this.SendPropertyChanged("VAT");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ForceTSale", DbType = "Bit NOT NULL")]
        public bool ForceTSale
        {
            get
            {
                return this._ForceTSale;
            }
            set
            {
                if ((this._ForceTSale != value))
                {
                    this.SendPropertyChanging();
                    this._ForceTSale = value;
                    this.SendPropertyChanged("ForceTSale");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatSaleIC", DbType = "Money")]
        public System.Nullable<decimal> MatSaleIC
        {
            get
            {
                return this._MatSaleIC;
            }
            set
            {
                if ((this._MatSaleIC != value))
                {
                    this.SendPropertyChanging();
                    this._MatSaleIC = value;
                    this.SendPropertyChanged("MatSaleIC");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TSaleIC", DbType = "Money")]
        public System.Nullable<decimal> TSaleIC
        {
            get
            {
                return this._TSaleIC;
            }
            set
            {
                if ((this._TSaleIC != value))
                {
                    this.SendPropertyChanging();
                    this._TSaleIC = value;
                    this.SendPropertyChanged("TSaleIC");
                }
            }
        }

        /// <summary>
        /// The database generates this identity value; with AutoSync.Always, LINQ to SQL reads it
        /// back into the field after inserts and updates.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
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

        /// <summary>
        /// This is the foreign-key side: setting it moves the row between Acts' sets and writes AID
        /// to match.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Act_ActPricelist", Storage = "_Act", ThisKey = "AID", OtherKey = "AID", IsForeignKey = true)]
        public Act Act
        {
            get
            {
                return this._Act.Entity;
            }
            set
            {
                Act previousValue = this._Act.Entity;
                // The second test lets the first assignment run even when the value is unchanged.
                // Example: on a new row, Act = null finds previousValue null equal to value, but
                // nothing has been assigned yet, so the body runs, marks the reference assigned
                // and sets AID to 0.
                if (((previousValue != value) 
                            || (this._Act.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing the reference before Remove matters because Remove fires Act's
                        // detach callback, which sets Act = null again. By then previousValue is
                        // null and the reference counts as assigned, so that nested call does
                        // nothing.
                        this._Act.Entity = null;
                        previousValue.ActPricelists.Remove(this);
                    }
                    this._Act.Entity = value;
                    if ((value != null))
                    {
                        // Add fires the new Act's attach callback, which assigns Act = value
                        // again; the reference already holds value, so the nested call is a no-op.
                        value.ActPricelists.Add(this);
                        // Writes the field directly, skipping the AID setter that would throw now
                        // that the reference is assigned. Example: an Act with AID 7 gives this
                        // row AID 7.
                        this._AID = value.AID;
                    }
                    else
                    {
                        // With no Act, the key falls back to 0.
                        this._AID = default(int);
                    }
                    this.SendPropertyChanged("Act");
                }
            }
        }

        /// <summary>
        /// Same pattern as Act: the row's ActPriceID column matches the parent's ActPriceId
        /// property.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ActPrice_ActPricelist", Storage = "_ActPriceView", ThisKey = "ActPriceID", OtherKey = "ActPriceId", IsForeignKey = true)]
        public ActPriceView ActPriceView
        {
            get
            {
                return this._ActPriceView.Entity;
            }
            set
            {
                ActPriceView previousValue = this._ActPriceView.Entity;
                if (((previousValue != value) 
                            || (this._ActPriceView.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before Remove, so the detach callback's nested assignment of
                        // null finds nothing to do.
                        this._ActPriceView.Entity = null;
                        previousValue.ActPricelists.Remove(this);
                    }
                    this._ActPriceView.Entity = value;
                    if ((value != null))
                    {
                        value.ActPricelists.Add(this);
                        // Copies the parent's key so that ActPriceID always matches the assigned
                        // ActPriceView.
                        this._ActPriceID = value.ActPriceId;
                    }
                    else
                    {
                        this._ActPriceID = default(byte);
                    }
                    this.SendPropertyChanged("ActPriceView");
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

    /// <summary>
    /// Maps dbo.ActPrice: a price list header with a name and two flags. Its ActPricelists are the
    /// link rows that use this price list ID.
    /// </summary>
    [Table(Name = "dbo.ActPrice")]
    [MetadataType(typeof(ActPriceView.ActPriceViewMetaData))]
    public class ActPriceView : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The Include attribute makes RIA Services send a price list's link rows to the client
        /// with it.
        /// </summary>
        internal sealed class ActPriceViewMetaData
        {
            [Include()]
            public EntitySet<ActPricelist> ActPricelists;

            private ActPriceViewMetaData()
            {
                ActPricelists = null;
            }
        }

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private byte _ActPriceId;

        private string _ActPriceName;

        private bool _ActPriceDefault;

        private bool _ActPriceActiv;

        private EntitySet<ActPricelist> _ActPricelists;

        public ActPriceView()
        {
            this._ActPricelists = new EntitySet<ActPricelist>(new Action<ActPricelist>(this.attach_ActPricelists), new Action<ActPricelist>(this.detach_ActPricelists));
        }

        /// <summary>
        /// Name binds the column ActPriceID to the differently cased property ActPriceId; link rows
        /// refer to this key through their ActPriceID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "ActPriceID", Storage = "_ActPriceId", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ActPriceId
        {
            get
            {
                return this._ActPriceId;
            }
            set
            {
                if ((this._ActPriceId != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceId = value;
                    this.SendPropertyChanged("ActPriceId");
                }
            }
        }

        /// <summary>
        /// CanBeNull false matches the NOT NULL column, so LINQ to SQL treats a null name here as
        /// invalid for this column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceName", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string ActPriceName
        {
            get
            {
                return this._ActPriceName;
            }
            set
            {
                if ((this._ActPriceName != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceName = value;
                    this.SendPropertyChanged("ActPriceName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceDefault", DbType = "Bit NOT NULL")]
        public bool ActPriceDefault
        {
            get
            {
                return this._ActPriceDefault;
            }
            set
            {
                if ((this._ActPriceDefault != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceDefault = value;
                    this.SendPropertyChanged("ActPriceDefault");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceActiv", DbType = "Bit NOT NULL")]
        public bool ActPriceActiv
        {
            get
            {
                return this._ActPriceActiv;
            }
            set
            {
                if ((this._ActPriceActiv != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceActiv = value;
                    this.SendPropertyChanged("ActPriceActiv");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ActPrice_ActPricelist", Storage = "_ActPricelists", ThisKey = "ActPriceId", OtherKey = "ActPriceID")]
        public EntitySet<ActPricelist> ActPricelists
        {
            get
            {
                return this._ActPricelists;
            }
            set
            {
                // Keeps the same EntitySet instance, so the attach and detach callbacks stay wired
                // while the contents are replaced.
                this._ActPricelists.Assign(value);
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

        /// <summary>
        /// Assigning entity.ActPriceView runs ActPricelist's setter, which sets the row's
        /// ActPriceID from this ActPriceId.
        /// </summary>
        private void attach_ActPricelists(ActPricelist entity)
        {
            this.SendPropertyChanging();
            entity.ActPriceView = this;
        }

        /// <summary>
        /// Setting entity.ActPriceView to null makes the row's setter reset its ActPriceID to 0.
        /// </summary>
        private void detach_ActPricelists(ActPricelist entity)
        {
            this.SendPropertyChanging();
            entity.ActPriceView = null;
        }
    }

    /// <summary>
    /// Holds a result with one nullable int column. It is not an entity: it has no key, no table
    /// and no change events.
    /// </summary>
    public class ActPricelistCreateResult
    {
        private System.Nullable<int> _Column1;

        public ActPricelistCreateResult()
        {
        }

        /// <summary>
        /// The column mapping has an empty name, and Column1 carries its value; null stands for a
        /// NULL in that column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "", Storage = "_Column1", DbType = "Int")]
        public System.Nullable<int> Column1
        {
            get
            {
                return this._Column1;
            }
            set
            {
                // Only stores the value; with no events, nothing is notified when it changes.
                if ((this._Column1 != value))
                {
                    this._Column1 = value;
                }
            }
        }
    }
}

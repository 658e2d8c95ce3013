/*
 * Maps two tables, dbo.SubsItemListPrice and dbo.SubsSeq, to LINQ to SQL entities that raise
 * PropertyChanging and PropertyChanged when a property gets a different value. SubsItemListPrice
 * also holds a foreign-key link to a SubsItemList and keeps three things in step: the SubsItemId
 * key, its own reference to the parent, and the parent's SubsItemListPrices collection. For that
 * reason, once the reference has been loaded or assigned, the key can only be changed through the
 * SubsItemList property. SubsSeq is a flat row of column values with no links or checks between
 * its fields. Each class carries a nested metadata class for data annotations.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Data;
using System.Web.Security;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Transactions;
using System.ComponentModel;
using System.ServiceModel.DomainServices;
using WorkBook;
using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    //Attach MetaData
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SubsItemListPrice")]
    [MetadataTypeAttribute(typeof(SubsItemListPrice.SubsItemListPriceMetadata))]
    public class SubsItemListPrice : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// A single empty-name args object is shared by all SubsItemListPrice instances for the
        /// changing event, so no allocation happens per raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SubsItemPriceID;
        private Nullable<int> _SubsItemId;
        private Nullable<int> _Qty;
        private Nullable<decimal> _SubsFeePrice;
        /// <summary>
        /// The EntityRef holds the related parent row and records whether it has been loaded or
        /// assigned; SubsItemId and SubsItemList both read that state.
        /// </summary>
        private EntityRef<SubsItemList> _SubsItemList;

        public SubsItemListPrice()
        {
            // A default EntityRef has no loaded or assigned value, so on a new object SubsItemId
            // may still be set directly.
            this._SubsItemList = default(EntityRef<SubsItemList>);
        }

        /// <summary>
        /// This is a database-generated identity key that AutoSync.OnInsert reads back after
        /// insert; it stays 0 on an unsaved object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsItemPriceID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SubsItemPriceID
        {
            get { return this._SubsItemPriceID; }
            set
            {
                if ((this._SubsItemPriceID != value))
                {
                    this.SendPropertyChanging();
                    this._SubsItemPriceID = value;
                    this.SendPropertyChanged("SubsItemPriceID");
                }
            }
        }

        /// <summary>
        /// This nullable foreign key matches SubsItemList.SubsItemId through the association below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsItemId", DbType = "Int")]
        public Nullable<int> SubsItemId
        {
            get { return this._SubsItemId; }
            set
            {
                if ((this._SubsItemId != value))
                {
                    // Once the parent reference is loaded or assigned, changing only the key would
                    // leave it pointing at a different row than the object does, so this throws.
                    // For example, after attaching a parent whose SubsItemId is 5, setting 7
                    // throws, while setting 5 is caught by the equality check and does nothing.
                    if (this._SubsItemList.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SubsItemId = value;
                    this.SendPropertyChanged("SubsItemId");
                }
            }
        }

        /// <summary>
        /// Qty is nullable, and the setter accepts any value, including zero and negatives.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Qty", DbType = "Int")]
        public Nullable<int> Qty
        {
            get { return this._Qty; }
            set
            {
                if ((this._Qty != value))
                {
                    this.SendPropertyChanging();
                    this._Qty = value;
                    this.SendPropertyChanged("Qty");
                }
            }
        }

        /// <summary>
        /// The column keeps 18 digits with 2 after the point; the setter stores the decimal as
        /// given and does not round it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsFeePrice", DbType = "Decimal(18,2)")]
        public Nullable<decimal> SubsFeePrice
        {
            get { return this._SubsFeePrice; }
            set
            {
                // Nullable comparison treats null and 0 as different, so setting 0 on a price that
                // is still null raises both events.
                if ((this._SubsFeePrice != value))
                {
                    this.SendPropertyChanging();
                    this._SubsFeePrice = value;
                    this.SendPropertyChanged("SubsFeePrice");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey pair this row's SubsItemId with the parent's SubsItemId, and
        /// IsForeignKey marks this side as the one holding the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "SubsItemList_SubsItemListPrice", Storage = "_SubsItemList", ThisKey = "SubsItemId", OtherKey = "SubsItemId", IsForeignKey = true)]
        public SubsItemList SubsItemList
        {
            get { return this._SubsItemList.Entity; }
            set
            {
                SubsItemList previousValue = this._SubsItemList.Entity;
                // The setter also runs when the value is unchanged but nothing has been loaded
                // yet. For example, assigning null on a new object still marks the reference as
                // assigned and sets the key to null, after which the SubsItemId setter refuses any
                // change.
                if (((previousValue != value) || (this._SubsItemList.HasLoadedOrAssignedValue == false)))
                {
                    // Changing is raised before any field or collection is touched, so a change
                    // tracker sees the old key and parent.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is updated,
                        // so this side is already detached when that collection changes.
                        this._SubsItemList.Entity = null;
                        previousValue.SubsItemListPrices.Remove(this);
                    }
                    this._SubsItemList.Entity = value;
                    if ((value != null))
                    {
                        // The new parent's collection receives this price and its key is copied
                        // into the backing field. The field is used instead of the SubsItemId
                        // setter because the reference now counts as assigned, and that setter
                        // would throw.
                        value.SubsItemListPrices.Add(this);
                        this._SubsItemId = value.SubsItemId;
                    }
                    else
                    {
                        // Detaching from any parent also clears the foreign key, so the stored row
                        // keeps no reference.
                        this._SubsItemId = default(Nullable<int>);
                    }
                    // Only "SubsItemList" is announced, even though SubsItemId may have changed in
                    // the same step.
                    this.SendPropertyChanged("SubsItemList");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This does nothing when no handler is attached; it is virtual so a subclass can override
        /// how changing notices go out.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call creates new event args with the changed property's name, unlike the shared
        /// changing args.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Nested class definition includes only the properties you need in the metadata.
        internal sealed class SubsItemListPriceMetadata
        {
            //Add the private constructor to the nested class to prevent accidental instantiation.
            private SubsItemListPriceMetadata() { }
            /// <summary>
            /// These entries match the entity's column properties by name and type for annotations;
            /// none carry attributes here, and the SubsItemList association has no entry.
            /// </summary>
            public Nullable<int> Qty { get; set; }
            public Nullable<decimal> SubsFeePrice { get; set; }
            public Nullable<int> SubsItemId { get; set; }
            public int SubsItemPriceID { get; set; }
        }
    }

    //Attach MetaData
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SubsSeq")]
    [MetadataTypeAttribute(typeof(SubsSeq.SubsSeqMetadata))]
    public class SubsSeq : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The same reuse of shared empty-name changing args applies here, across every SubsSeq
        /// instance.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SubsSeqId;
        private string _SeqCd;
        private string _SeqName;
        private int _SeqStart;
        private int _SeqEnd;
        private int _LastUsed;
        private string _Prefix;
        private string _Suffix;
        private Nullable<int> _TmpId;
        private bool _Uninterrupted;
        private Nullable<int> _TempLastUsed;

        public SubsSeq()
        {
        }

        /// <summary>
        /// The identity key is filled by the database on insert through AutoSync.OnInsert; it reads
        /// 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SubsSeqId", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int SubsSeqId
        {
            get { return this._SubsSeqId; }
            set
            {
                if ((this._SubsSeqId != value))
                {
                    this.SendPropertyChanging();
                    this._SubsSeqId = value;
                    this.SendPropertyChanged("SubsSeqId");
                }
            }
        }

        /// <summary>
        /// Declared non-null with at most 20 characters, but the setter accepts null or longer
        /// text; only the database refuses them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqCd", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string SeqCd
        {
            get { return this._SeqCd; }
            set
            {
                if ((this._SeqCd != value))
                {
                    this.SendPropertyChanging();
                    this._SeqCd = value;
                    this.SendPropertyChanged("SeqCd");
                }
            }
        }

        /// <summary>
        /// Non-null with up to 255 characters; as with SeqCd, nothing is checked before saving.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string SeqName
        {
            get { return this._SeqName; }
            set
            {
                if ((this._SeqName != value))
                {
                    this.SendPropertyChanging();
                    this._SeqName = value;
                    this.SendPropertyChanged("SeqName");
                }
            }
        }

        /// <summary>
        /// SeqStart, SeqEnd and LastUsed are non-null ints with no check between them, so a start
        /// of 100 with an end of 50, or a LastUsed outside that span, is stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqStart", DbType = "Int NOT NULL")]
        public int SeqStart
        {
            get { return this._SeqStart; }
            set
            {
                if ((this._SeqStart != value))
                {
                    this.SendPropertyChanging();
                    this._SeqStart = value;
                    this.SendPropertyChanged("SeqStart");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SeqEnd", DbType = "Int NOT NULL")]
        public int SeqEnd
        {
            get { return this._SeqEnd; }
            set
            {
                if ((this._SeqEnd != value))
                {
                    this.SendPropertyChanging();
                    this._SeqEnd = value;
                    this.SendPropertyChanged("SeqEnd");
                }
            }
        }

        /// <summary>
        /// LastUsed defaults to 0 on a new object because its column does not allow null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LastUsed", DbType = "Int NOT NULL")]
        public int LastUsed
        {
            get { return this._LastUsed; }
            set
            {
                if ((this._LastUsed != value))
                {
                    this.SendPropertyChanging();
                    this._LastUsed = value;
                    this.SendPropertyChanged("LastUsed");
                }
            }
        }

        /// <summary>
        /// Prefix and Suffix are nullable and up to 10 characters; their length is not checked
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Prefix", DbType = "nvarchar(10)")]
        public string Prefix
        {
            get { return this._Prefix; }
            set
            {
                if ((this._Prefix != value))
                {
                    this.SendPropertyChanging();
                    this._Prefix = value;
                    this.SendPropertyChanged("Prefix");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Suffix", DbType = "nvarchar(10)")]
        public string Suffix
        {
            get { return this._Suffix; }
            set
            {
                if ((this._Suffix != value))
                {
                    this.SendPropertyChanging();
                    this._Suffix = value;
                    this.SendPropertyChanged("Suffix");
                }
            }
        }

        /// <summary>
        /// TmpId is nullable and stays null on a new object until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId", DbType = "Int")]
        public Nullable<int> TmpId
        {
            get { return this._TmpId; }
            set
            {
                if ((this._TmpId != value))
                {
                    this.SendPropertyChanging();
                    this._TmpId = value;
                    this.SendPropertyChanged("TmpId");
                }
            }
        }

        /// <summary>
        /// A Bit NOT NULL column, so it starts as false on a new object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Uninterrupted", DbType = "Bit NOT NULL")]
        public bool Uninterrupted
        {
            get { return this._Uninterrupted; }
            set
            {
                if ((this._Uninterrupted != value))
                {
                    this.SendPropertyChanging();
                    this._Uninterrupted = value;
                    this.SendPropertyChanged("Uninterrupted");
                }
            }
        }

        /// <summary>
        /// Unlike LastUsed, this column allows null, so a new object starts with null here rather
        /// than 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TempLastUsed", DbType = "Int")]
        public Nullable<int> TempLastUsed
        {
            get { return this._TempLastUsed; }
            set
            {
                if ((this._TempLastUsed != value))
                {
                    this.SendPropertyChanging();
                    this._TempLastUsed = value;
                    this.SendPropertyChanged("TempLastUsed");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no handler attached this does nothing; the virtual method lets a subclass override
        /// it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// New args naming the changed property are created on every raise.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        //Nested class definition includes only the properties you need in the metadata.
        internal sealed class SubsSeqMetadata
        {
            //Add the private constructor to the nested class to prevent accidental instantiation.
            private SubsSeqMetadata() { }
            /// <summary>
            /// This mirrors every SubsSeq column property by name and type so annotations can be
            /// attached; with none present it adds no validation.
            /// </summary>
            public int LastUsed { get; set; }
            public string Prefix { get; set; }
            public string SeqCd { get; set; }
            public int SeqEnd { get; set; }
            public string SeqName { get; set; }
            public int SeqStart { get; set; }
            public int SubsSeqId { get; set; }
            public string Suffix { get; set; }
            public Nullable<int> TempLastUsed { get; set; }
            public Nullable<int> TmpId { get; set; }
            public bool Uninterrupted { get; set; }
        }
    }
}

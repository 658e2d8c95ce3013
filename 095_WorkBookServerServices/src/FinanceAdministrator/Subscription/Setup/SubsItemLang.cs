/*
 * Maps a row of dbo.SubsItemLang for LINQ to SQL, holding invoice text in one language for one
 * subscription item, keyed by SubsItemId together with a database-generated RowId. Two
 * associations hang off it: a one-to-one link to LangPx through matching LCID values, and a
 * foreign-key link to SubsItem whose SubsItemLangs collection lists this row. The association
 * setters update both ends of each link and raise the same change events as the scalar setters.
 * The metadata class marks LangPxes with Include so WCF RIA Services sends the related LangPx
 * along with this entity.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;

#endregion

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    [MetadataType(typeof(SubsItemLangMetadata))]
    [Table(Name = "dbo.SubsItemLang")]
    public class SubsItemLang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SubsItemId;

        private int _LCID;

        private string _InvoiceText;

        private System.Nullable<int> _RowId;

        /// <summary>
        /// EntityRef holds the related entity and records whether it has been loaded or assigned;
        /// the constructor gives both references empty holders.
        /// </summary>
        private EntityRef<LangPx> _LangPxes;

        private EntityRef<SubsItem> _SubsItem;

        public SubsItemLang()
        {
            _LangPxes = new EntityRef<LangPx>();
            _SubsItem = new EntityRef<SubsItem>();
        }

        [Column(Storage = "_SubsItemId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SubsItemId
        {
            get { return _SubsItemId; }
            set
            {
                if ((_SubsItemId != value))
                {
                    // Once the SubsItem reference is loaded or assigned, the key can no longer be
                    // set on its own, since it would disagree with that entity; the exception
                    // forces key changes to go through the SubsItem property.
                    if (_SubsItem.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    SendPropertyChanging();
                    _SubsItemId = value;
                    SendPropertyChanged("SubsItemId");
                }
            }
        }

        [Column(Storage = "_LCID", DbType = "Int NOT NULL")]
        public int LCID
        {
            get { return _LCID; }
            set
            {
                if ((_LCID != value))
                {
                    SendPropertyChanging();
                    _LCID = value;
                    SendPropertyChanged("LCID");
                }
            }
        }

        [Column(Storage = "_InvoiceText", DbType = "NVarChar(1000)")]
        public string InvoiceText
        {
            get { return _InvoiceText; }
            set
            {
                if ((_InvoiceText != value))
                {
                    SendPropertyChanging();
                    _InvoiceText = value;
                    SendPropertyChanged("InvoiceText");
                }
            }
        }

        /// <summary>
        /// Second part of the composite primary key, filled by the database's identity column.
        /// </summary>
        [Column(Storage = "_RowId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public System.Nullable<int> RowId
        {
            get { return _RowId; }
            set
            {
                if ((_RowId != value))
                {
                    SendPropertyChanging();
                    _RowId = value;
                    SendPropertyChanged("RowId");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "SubsItemLang_LangPx", Storage = "_LangPxes", ThisKey = "LCID", OtherKey = "LCID",
            IsUnique = true, IsForeignKey = false)]
        public LangPx LangPxes
        {
            get { return _LangPxes.Entity; }
            set
            {
                var previousValue = _LangPxes.Entity;
                // The block also runs when the reference has never been loaded or assigned, so
                // setting it to its current value still records the assignment.
                if (((previousValue != value)
                     || (_LangPxes.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();
                    // The old LangPx is detached and its back-reference cleared before the new one
                    // is linked, so it no longer points at this row.
                    if ((previousValue != null))
                    {
                        _LangPxes.Entity = null;
                        previousValue.SubsItemLang = null;
                    }
                    _LangPxes.Entity = value;
                    if ((value != null))
                    {
                        // Sets the other end of the one-to-one link to this row.
                        value.SubsItemLang = this;
                    }
                    SendPropertyChanged("LangPxes");
                }
            }
        }

        [System.Data.Linq.Mapping.Association(Name = "SubsItem_SubsItemLang", Storage = "_SubsItem", ThisKey = "SubsItemId", OtherKey = "ItemId",
            IsForeignKey = true)]
        public SubsItem SubsItem
        {
            get { return _SubsItem.Entity; }
            set
            {
                SubsItem previousValue = _SubsItem.Entity;
                if (((previousValue != value)
                     || (_SubsItem.HasLoadedOrAssignedValue == false)))
                {
                    SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        _SubsItem.Entity = null;
                        // Takes this row out of the old parent's SubsItemLangs collection before
                        // it is added to the new parent's collection.
                        previousValue.SubsItemLangs.Remove(this);
                    }
                    _SubsItem.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemLangs.Add(this);
                        // The key field is written directly, bypassing the SubsItemId setter,
                        // which would throw now that _SubsItem holds a value; assigning a SubsItem
                        // whose ItemId is 7 sets the key to 7, while assigning null resets it to
                        // 0.
                        _SubsItemId = value.ItemId;
                    }
                    else
                    {
                        _SubsItemId = default(int);
                    }
                    SendPropertyChanged("SubsItem");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Uses the shared empty-name arguments, so listeners learn that the entity is about to
        /// change but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        internal sealed class SubsItemLangMetadata
        {
            private SubsItemLangMetadata()
            {
            }

            public string InvoiceText { get; set; }

            public int LCID { get; set; }

            public int RowId { get; set; }

            public int SubsItemId { get; set; }

            /// <summary>
            /// Include makes WCF RIA Services serialize the associated LangPx with each
            /// SubsItemLang it returns.
            /// </summary>
            [Include]
            public EntityRef<LangPx> LangPxes { get; set; }
        }
    }
}

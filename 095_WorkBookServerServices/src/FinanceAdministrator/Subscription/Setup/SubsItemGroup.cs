/*
 * Maps a row of the dbo.SubsItemGroup table to an object for LINQ to SQL, with a
 * database-generated key and a required group name. Each property setter stores a new value only
 * when it differs, raising PropertyChanging before the store and PropertyChanged after it, so the
 * data context's change tracker learns which entities to update.
 */
#region

using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

#endregion

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    [Table(Name = "dbo.SubsItemGroup")]
    [MetadataType(typeof(SubsItemGroupMetadata))]
    public class SubsItemGroup : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every changing
        /// notification, because the changing event here never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ItemGroupId;

        private string _GroupName;

        public SubsItemGroup()
        {
        }

        /// <summary>
        /// The identity value is produced by the database, and AutoSync.OnInsert reads it back into
        /// this property after the insert.
        /// </summary>
        [Column(Storage = "_ItemGroupId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY",
            IsPrimaryKey = true, IsDbGenerated = true)]
        public int ItemGroupId
        {
            get { return _ItemGroupId; }
            set
            {
                // Assigning the value already held raises no events and marks nothing as changed.
                if (_ItemGroupId != value)
                {
                    SendPropertyChanging();
                    _ItemGroupId = value;
                    SendPropertyChanged("ItemGroupId");
                }
            }
        }

        [Column(Storage = "_GroupName", DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (_GroupName != value)
                {
                    SendPropertyChanging();
                    _GroupName = value;
                    SendPropertyChanged("GroupName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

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

        /// <summary>
        /// Nested class named by the MetadataType attribute; its members match the entity's
        /// properties by name so annotations can be attached to them, and its private constructor
        /// blocks creation from outside.
        /// </summary>
        internal sealed class SubsItemGroupMetadata
        {
            private SubsItemGroupMetadata()
            {
            }

            public string GroupName { get; set; }

            public int ItemGroupId { get; set; }
        }
    }
}

/*
 * Maps each row of the dbo.ArpVat table to an ArpVat object for LINQ to SQL, with one property per
 * column backed by the private field named in that column attribute's Storage setting. Every
 * setter compares the new value with its field and, only when they differ, raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. A
 * listener on these events therefore sees each change both before and after it happens. The nested
 * metadata class repeats the property names so that data annotation attributes can be attached to
 * them through MetadataTypeAttribute.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel.DataAnnotations;

    [Table(Name = "dbo.ArpVat")]
    [MetadataTypeAttribute(typeof(ArpVat.ArpVatMetadata))]
    public class ArpVat : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Holds no data at run time: the private constructor keeps it from being created, and its
        /// properties serve only as names that MetadataTypeAttribute matches against ArpVat's
        /// properties, so renaming an entity property here and not there breaks the match.
        /// </summary>
        internal sealed class ArpVatMetadata
        {
            private ArpVatMetadata()
            {
            }
            
            public string ArpVatCd { get; set; }
            
            public int ArpVatId { get; set; }
            
            public string ArpVatName { get; set; }
            
            public int CompId { get; set; }
            
            public string ExtCode { get; set; }
            
            public Nullable<int> ExtType { get; set; }
            
            public Nullable<int> TmpId { get; set; }
        }
        #region Private Fields
        /// <summary>
        /// One instance with an empty property name is shared by every PropertyChanging event of
        /// every ArpVat, so listeners learn that the object is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ArpVatId;

        private int _CompId;

        private string _ArpVatCd;

        private string _ArpVatName;

        private Nullable<int> _TmpId;

        private string _ExtCode;

        private Nullable<int> _ExtType;
        #endregion
    
        public ArpVat()
        {
        }
    
       /// <summary>
       /// The key is an identity column filled by the database; AutoSync.OnInsert makes LINQ to SQL
       /// read the generated number back into _ArpVatId after an insert, so a new object keeps its
       /// default of 0 until it is submitted.
       /// </summary>
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
       public int ArpVatId
       {
           get
           {
               return this._ArpVatId;
           }
           set
           {
               // Assigning the value the field already holds raises no events, so it is not
               // reported as a change.
               if ((this._ArpVatId != value))
               {
                   this.SendPropertyChanging();
                   this._ArpVatId = value;
                   this.SendPropertyChanged("ArpVatId");
               }
           }
       }

       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
       public int CompId
       {
           get
           {
               return this._CompId;
           }
           set
           {
               if ((this._CompId != value))
               {
                   this.SendPropertyChanging();
                   this._CompId = value;
                   this.SendPropertyChanged("CompId");
               }
           }
       }

       /// <summary>
       /// The column is declared as a required code of at most 10 characters, but the setter checks
       /// neither null nor length.
       /// </summary>
       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatCd", DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
       public string ArpVatCd
       {
           get
           {
               return this._ArpVatCd;
           }
           set
           {
               if ((this._ArpVatCd != value))
               {
                   this.SendPropertyChanging();
                   this._ArpVatCd = value;
                   this.SendPropertyChanged("ArpVatCd");
               }
           }
       }

       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ArpVatName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
       public string ArpVatName
       {
           get
           {
               return this._ArpVatName;
           }
           set
           {
               if ((this._ArpVatName != value))
               {
                   this.SendPropertyChanging();
                   this._ArpVatName = value;
                   this.SendPropertyChanged("ArpVatName");
               }
           }
       }

       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TmpId", DbType = "Int")]
       public Nullable<int> TmpId
       {
           get
           {
               return this._TmpId;
           }
           set
           {
               // The lifted != on Nullable<int> treats two nulls as equal and null against any
               // number as different, so going from 5 to null raises both events.
               if ((this._TmpId != value))
               {
                   this.SendPropertyChanging();
                   this._TmpId = value;
                   this.SendPropertyChanged("TmpId");
               }
           }
       }

       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtCode", DbType = "nvarchar(50)")]
       public string ExtCode
       {
           get
           {
               return this._ExtCode;
           }
           set
           {
               if ((this._ExtCode != value))
               {
                   this.SendPropertyChanging();
                   this._ExtCode = value;
                   this.SendPropertyChanged("ExtCode");
               }
           }
       }

       [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExtType", DbType = "Int")]
       public Nullable<int> ExtType
       {
           get
           {
               return this._ExtType;
           }
           set
           {
               if ((this._ExtType != value))
               {
                   this.SendPropertyChanging();
                   this._ExtType = value;
                   this.SendPropertyChanged("ExtType");
               }
           }
       }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this before writing the field, so subscribers can still read the old
        /// value; nothing is raised when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Runs after the write and allocates new event arguments on each call.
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

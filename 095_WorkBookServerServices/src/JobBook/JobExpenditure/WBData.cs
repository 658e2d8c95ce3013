/*
 * Maps two tables to LINQ to SQL entity classes: ExpEnumValue pairs an integer key with a
 * description, and VendInvDtl holds one row of dbo.VendInvDtl. Each mapped property keeps its
 * value in a private field named by the Column attribute's Storage. Each setter acts only when the
 * value actually differs. It raises PropertyChanging before writing the field and PropertyChanged
 * after, which lets a DataContext track changes without keeping its own copies of every row.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    /// <summary>
    /// With no Name given, LINQ to SQL takes the table name from the class name, so renaming the
    /// class changes which table it reads and writes.
    /// </summary>
    [Table]
    public class ExpEnumValue : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Backs EnumVal, not a property called Name; Storage refers to this field by string, so
        /// renaming the field means updating the attribute too.
        /// </summary>
        private int _Name;

        private string _Value;

        public ExpEnumValue()
        {
        }

        /// <summary>
        /// Sole primary key; the DataContext uses it for identity tracking and for the WHERE clause
        /// of updates and deletes, so two objects with the same EnumVal count as the same row.
        /// </summary>
        [Column(Storage = "_Name", IsPrimaryKey = true)]
        public int EnumVal
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Assigning the current value does nothing, so no events fire and the entity is
                // not marked as modified.
                if ((this._Name != value))
                {
                    // Must run before the field is written, because a listening DataContext saves
                    // the original state at this point; swapping the order would lose the old
                    // value.
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("EnumVal");

                }

            }
        }

        /// <summary>
        /// Declares the column non-nullable for the mapping; the setter itself still accepts null.
        /// </summary>
        [Column(Storage = "_Value", CanBeNull = false)]
        public string EnumDescr
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this._Value != value)
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("EnumDescr");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One shared, immutable instance with an empty property name, so PropertyChanging
        /// listeners learn only that something is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);


        /// <summary>
        /// Protected and virtual so a derived entity can hook or replace the notification; it does
        /// nothing when no one has subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);

            }


        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike the changing event, this builds fresh arguments that carry the property's name,
        /// e.g. "EnumDescr".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }


    /// <summary>
    /// Row identity is the three-part key CompId, VouchNo and RecId; all three together must match
    /// for LINQ to SQL to treat two objects as the same row.
    /// </summary>
    [Table(Name = "dbo.VendInvDtl")]
    public class VendInvDtl : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _CompId;

        private string _VouchNo;

        private int _RecId;

        private System.Nullable<int> _AId;

        private System.Nullable<decimal> _PriceFct;

        private System.Nullable<decimal> _AmtNetCurr;

        private System.Nullable<decimal> _AmtNet;

        private System.Nullable<decimal> _AmtSale;

        private string _Descr;

        private System.Nullable<int> _AccId;

        private int _JournNo;

        private System.Nullable<System.DateTime> _PostDate;

        private System.Nullable<int> _JobId;

        public VendInvDtl()
        {
        }

        /// <summary>
        /// First part of the composite primary key; changing it on an attached entity changes the
        /// key the DataContext tracks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
        /// Second key part and a non-nullable string; the setter's equality check is ordinal string
        /// comparison.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// Generated by the database as an IDENTITY, so LINQ to SQL leaves it out of the INSERT;
        /// AutoSync.OnInsert then reads the new value back into _RecId after SubmitChanges, and any
        /// value set before the insert is replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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


        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                // Lifted nullable comparison: null against 5 counts as a change, while null
                // against null does not, so clearing an already empty value raises no events.
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        /// <summary>
        /// Keeps nine decimal places, unlike the amount columns that follow, which store only two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PriceFct", DbType = "Decimal(19,9)")]
        public System.Nullable<decimal> PriceFct
        {
            get
            {
                return this._PriceFct;
            }
            set
            {
                if ((this._PriceFct != value))
                {
                    this.SendPropertyChanging();
                    this._PriceFct = value;
                    this.SendPropertyChanged("PriceFct");
                }
            }
        }

        /// <summary>
        /// Scale 2 in the database: a value such as 12.345 set here stays exact in memory until the
        /// row is saved and read back with two decimals.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNetCurr", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._AmtNetCurr;
            }
            set
            {
                if ((this._AmtNetCurr != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNetCurr = value;
                    this.SendPropertyChanged("AmtNetCurr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtNet", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._AmtNet;
            }
            set
            {
                if ((this._AmtNet != value))
                {
                    this.SendPropertyChanging();
                    this._AmtNet = value;
                    this.SendPropertyChanged("AmtNet");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AmtSale", DbType = "Decimal(18,2)")]
        public System.Nullable<decimal> AmtSale
        {
            get
            {
                return this._AmtSale;
            }
            set
            {
                if ((this._AmtSale != value))
                {
                    this.SendPropertyChanging();
                    this._AmtSale = value;
                    this.SendPropertyChanged("AmtSale");
                }
            }
        }

        /// <summary>
        /// The setter does not check the 250-character limit declared for the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Descr", DbType = "nvarchar(250)")]
        public string Descr
        {
            get
            {
                return this._Descr;
            }
            set
            {
                if ((this._Descr != value))
                {
                    this.SendPropertyChanging();
                    this._Descr = value;
                    this.SendPropertyChanged("Descr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        /// <summary>
        /// Non-nullable and not part of the key; an entity that never sets it carries the int
        /// default of 0 into the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int NOT NULL")]
        public int JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row can exist with no posting date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        /// <summary>
        /// Nullable int with no association mapped in this class; any link to another table is left
        /// to the queries that use it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int")]
        public System.Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Static and shared by every VendInvDtl, like the one in ExpEnumValue, so a changing
        /// notification never names the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Raised from every setter before the backing field is written, and only when the
                // new value differs.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called after the backing field is written, so handlers that read the property see the
        /// new value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

}

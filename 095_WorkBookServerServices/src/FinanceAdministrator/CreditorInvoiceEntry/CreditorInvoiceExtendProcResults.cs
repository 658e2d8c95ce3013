/*
 * Maps LINQ to SQL classes onto one table and two row shapes. Comp is a tracked entity for
 * dbo.Comp: each property setter compares the new value with the stored one and, only on a real
 * change, raises PropertyChanging before writing the field and PropertyChanged with the property
 * name after. That order lets a listener see both the old and the new value.
 * VendInvRegFolderListResult and VendInvNotificationListResult have no Table attribute and raise
 * no events; their Column attributes only tell LINQ to SQL which private field receives each
 * result column.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
        #region Data

        /// <summary>
        /// Mapped to dbo.Comp with CompID as its only key; there is no constructor, so a new
        /// instance starts with CompID 0 and a null CurrencyTableID until they are set.
        /// </summary>
        [Table(Name = "dbo.Comp")]
        public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
        {
            /// <summary>
            /// One args instance with an empty property name is shared by every Comp and reused on
            /// each change, so PropertyChanging never says which property is about to change.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            private int _CompID;

            private System.Nullable<int> _CurrencyTableID;

            [Column(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            public int CompID
            {
                get
                {
                    return this._CompID;
                }
                set
                {
                    // The guard keeps assignments of the current value silent: setting CompID from
                    // 7 to 7 raises no events and marks nothing as changed.
                    if ((this._CompID != value))
                    {
                        this.SendPropertyChanging();
                        this._CompID = value;
                        this.SendPropertyChanged("CompID");
                    }
                }
            }

            [Column(Storage = "_CurrencyTableID", DbType = "Int")]
            public System.Nullable<int> CurrencyTableID
            {
                get
                {
                    return this._CurrencyTableID;
                }
                set
                {
                    // This is a lifted nullable comparison: null to null counts as equal and
                    // raises nothing, while null to 5 or 5 to null counts as a change.
                    if ((this._CurrencyTableID != value))
                    {
                        this.SendPropertyChanging();
                        this._CurrencyTableID = value;
                        this.SendPropertyChanged("CurrencyTableID");
                    }
                }
            }

            public event PropertyChangingEventHandler PropertyChanging;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Called before the field is written, so any handler still sees the old value when it
            /// runs.
            /// </summary>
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

        #region Model Views

        /// <summary>
        ///  Result to view the list of record to populate  list of the vendor inv reg folder
        /// </summary>
        public class VendInvRegFolderListResult
        {

            private string _VouchNo;

            public VendInvRegFolderListResult()
            {
            }

            /// <summary>
            /// Storage names the backing field, so LINQ to SQL fills _VouchNo directly when it
            /// builds a result, and the setter below does not run then.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_VouchNo", DbType = "VarChar(4) NOT NULL", CanBeNull = false)]
            public string VouchNo
            {
                get
                {
                    return this._VouchNo;
                }
                set
                {
                    // The guard only skips assigning an equal string; unlike Comp, nothing is
                    // raised either way.
                    if ((this._VouchNo != value))
                    {
                        this._VouchNo = value;
                    }
                }
            }
        }

        /// <summary>
        ///  Result to view the list of record to populate  list for the vendor inv notification 
        /// </summary>
        public class VendInvNotificationListResult
        {

            private int _CompId;

            private int _ResourceID;

            private string _EmpName;

            private string _Email;

            private int _DoSendMail;

            public VendInvNotificationListResult()
            {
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
                        this._CompId = value;
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceID", DbType = "Int NOT NULL")]
            public int ResourceID
            {
                get
                {
                    return this._ResourceID;
                }
                set
                {
                    if ((this._ResourceID != value))
                    {
                        this._ResourceID = value;
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
            public string EmpName
            {
                get
                {
                    return this._EmpName;
                }
                set
                {
                    if ((this._EmpName != value))
                    {
                        this._EmpName = value;
                    }
                }
            }

            /// <summary>
            /// Unlike EmpName, Email maps to a nullable column, so a row may carry a null value
            /// here.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Email", DbType = "NVarChar(255)")]
            public string Email
            {
                get
                {
                    return this._Email;
                }
                set
                {
                    if ((this._Email != value))
                    {
                        this._Email = value;
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DoSendMail", DbType = "Int NOT NULL")]
            public int DoSendMail
            {
                get
                {
                    return this._DoSendMail;
                }
                set
                {
                    if ((this._DoSendMail != value))
                    {
                        this._DoSendMail = value;
                    }
                }
            }
        }

        #endregion
}

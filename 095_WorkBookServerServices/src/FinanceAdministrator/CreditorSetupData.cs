/*
 * Defines LINQ to SQL entity classes. AccountType and LineStyle share one shape, an int key
 * EnumVal with a text EnumDescr, and display as "EnumVal - EnumDescr". ActVat and EmpListBasic map
 * dbo.ActVat and dbo.EmpListBasic. Each of them owns an EntitySet of FinanceAccount whose add and
 * remove callbacks set or clear the matching reference on the account. Every mapped setter in the
 * file follows one pattern: compare, raise PropertyChanging, write the field, then raise
 * PropertyChanged with the property name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator
{
        #region Data

        /// <summary>
        /// Has no constructor or associations; a row is keyed by EnumVal alone.
        /// </summary>
        [Table(Name = "")]
        public class AccountType : INotifyPropertyChanging, INotifyPropertyChanged
        {
            /// <summary>
            /// Static, so a single args object with an empty property name serves every AccountType
            /// change.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            /// <summary>
            /// Used to Display Name and Description for AccountType
            /// </summary>
            /// <returns>string</returns>
            public override string ToString()
            {
                // With EnumVal 2 and EnumDescr "Open" this yields "2 - Open"; a null EnumDescr
                // concatenates as empty, giving "2 - ", and does not throw.
                return this.EnumVal.ToString() + " - " + this.EnumDescr;
            }

            private int _EnumVal;

            private string _EnumDescr;

            /// <summary>
            /// EnumVal is the key and, like LineStyle's, gives no DbType, so LINQ to SQL takes the
            /// column type from the int property.
            /// </summary>
            [Column(Storage = "_EnumVal", IsPrimaryKey = true)]
            public int EnumVal
            {
                get
                {
                    return this._EnumVal;
                }
                set
                {
                    if ((this._EnumVal != value))
                    {
                        this.SendPropertyChanging();
                        // The field is written between the two events, so changing handlers see
                        // the old EnumVal and changed handlers see the new one.
                        this._EnumVal = value;
                        this.SendPropertyChanged("EnumVal");
                    }
                }
            }

            [Column(Storage = "_EnumDescr", CanBeNull = false)]
            public string EnumDescr
            {
                get
                {
                    return this._EnumDescr;
                }
                set
                {
                    // String != compares by value, so assigning an equal but separate string
                    // instance raises no events.
                    if ((this._EnumDescr != value))
                    {
                        this.SendPropertyChanging();
                        this._EnumDescr = value;
                        this.SendPropertyChanged("EnumDescr");
                    }
                }
            }

            public event PropertyChangingEventHandler PropertyChanging;

            public event PropertyChangedEventHandler PropertyChanged;

            protected virtual void SendPropertyChanging()
            {
                if ((this.PropertyChanging != null))
                {
                    // Nothing is raised when no handler is attached; the null check keeps an
                    // instance nobody listens to from throwing a NullReferenceException.
                    this.PropertyChanging(this, emptyChangingEventArgs);
                }
            }

            protected virtual void SendPropertyChanged(String propertyName)
            {
                if ((this.PropertyChanged != null))
                {
                    // A new args object is built on each call because each one carries the changed
                    // property's name.
                    this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
        }

        /// <summary>
        /// Mapped to dbo.ActVat; the one-to-many link to FinanceAccount goes through ActVatId on
        /// both sides.
        /// </summary>
        [Table(Name = "dbo.ActVat")]
        public class ActVat : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

/// <summary>Method to disaplay Name for Account vatLookUp</summary>
/// <returns>string</returns>
public override string ToString()
{
    // Shows only the name, not ActVatCd; returns null if ActVatName was never set.
    return this.ActVatName;
}

            private int _ActVatId;

            private int _CompId;

            private string _ActVatCd;

            private string _ActVatName;

            private System.Nullable<int> _TmpId;

            /// <summary>
            /// Holds the FinanceAccount rows whose ActVatId matches this one; it is created in the
            /// constructor and never replaced, only refilled through Assign.
            /// </summary>
            private EntitySet<FinanceAccount> _FinanceAccounts;

            public ActVat()
            {
                // The two callbacks run when an account is added to or removed from the set, so
                // each account's ActVat is pointed at this instance or cleared.
                this._FinanceAccounts = new EntitySet<FinanceAccount>(new Action<FinanceAccount>(this.attach_FinanceAccounts), new Action<FinanceAccount>(this.detach_FinanceAccounts));
            }

            /// <summary>
            /// The database generates this identity value, and AutoSync.OnInsert makes LINQ to SQL
            /// read it back into _ActVatId after the insert; on a new unsaved instance it is 0.
            /// </summary>
            [Column(Storage = "_ActVatId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int ActVatId
            {
                get
                {
                    return this._ActVatId;
                }
                set
                {
                    if ((this._ActVatId != value))
                    {
                        this.SendPropertyChanging();
                        this._ActVatId = value;
                        this.SendPropertyChanged("ActVatId");
                    }
                }
            }

            
            /// <summary>
            /// CompId is a plain int column here, with no association declared to Comp.
            /// </summary>
            [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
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

            [Column(Storage = "_ActVatCd", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
            public string ActVatCd
            {
                get
                {
                    return this._ActVatCd;
                }
                set
                {
                    if ((this._ActVatCd != value))
                    {
                        this.SendPropertyChanging();
                        this._ActVatCd = value;
                        this.SendPropertyChanged("ActVatCd");
                    }
                }
            }

            [Column(Storage = "_ActVatName", DbType = "VarChar(255) NOT NULL", CanBeNull = false)]
            public string ActVatName
            {
                get
                {
                    return this._ActVatName;
                }
                set
                {
                    if ((this._ActVatName != value))
                    {
                        this.SendPropertyChanging();
                        this._ActVatName = value;
                        this.SendPropertyChanged("ActVatName");
                    }
                }
            }

            [Column(Storage = "_TmpId", DbType = "Int")]
            public System.Nullable<int> TmpId
            {
                get
                {
                    return this._TmpId;
                }
                set
                {
                    // TmpId is nullable; null and a value compare as different, so clearing a set
                    // TmpId raises both events.
                    if ((this._TmpId != value))
                    {
                        this.SendPropertyChanging();
                        this._TmpId = value;
                        this.SendPropertyChanged("TmpId");
                    }
                }
            }

            /// <summary>
            /// ThisKey and OtherKey pair this entity's ActVatId with FinanceAccount.ActVatId.
            /// </summary>
            [Association(Name = "ActVat_FinanceAccount", Storage = "_FinanceAccounts", ThisKey = "ActVatId", OtherKey = "ActVatId")]
            public EntitySet<FinanceAccount> FinanceAccounts
            {
                get
                {
                    return this._FinanceAccounts;
                }
                set
                {
                    // Assign replaces the set's contents with the given entities rather than
                    // swapping the set object, so the attach and detach callbacks still run for
                    // the items that change.
                    this._FinanceAccounts.Assign(value);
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
            /// Raises PropertyChanging on this ActVat first, so its listeners are told before the
            /// added account's ActVat is set to this instance.
            /// </summary>
            private void attach_FinanceAccounts(FinanceAccount entity)
            {
                this.SendPropertyChanging();
                entity.ActVat = this;
            }

            /// <summary>
            /// Mirrors attach: after telling this ActVat's listeners, it clears the removed
            /// account's ActVat.
            /// </summary>
            private void detach_FinanceAccounts(FinanceAccount entity)
            {
                this.SendPropertyChanging();
                entity.ActVat = null;
            }
        }

        /// <summary>
        /// Same shape and behaviour as AccountType: key EnumVal, text EnumDescr and no
        /// associations.
        /// </summary>
        [Table(Name = "")]
        public class LineStyle : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            /// <summary>
            /// Used to Display Name and Description for LineStyle
            /// </summary>
            /// <returns>string</returns>
            public override string ToString()
            {
                // For example, EnumVal 1 and EnumDescr "A" give "1 - A".
                return this.EnumVal.ToString() + " - " + this.EnumDescr;
            }    

            private int _EnumVal;

            private string _EnumDescr;

            [Column(Storage = "_EnumVal", IsPrimaryKey = true)]
            public int EnumVal
            {
                get
                {
                    return this._EnumVal;
                }
                set
                {
                    if ((this._EnumVal != value))
                    {
                        this.SendPropertyChanging();
                        this._EnumVal = value;
                        this.SendPropertyChanged("EnumVal");
                    }
                }
            }

            /// <summary>
            /// CanBeNull = false marks the column as non-nullable for LINQ to SQL, but the setter
            /// itself still accepts null.
            /// </summary>
            [Column(Storage = "_EnumDescr", CanBeNull = false)]
            public string EnumDescr
            {
                get
                {
                    return this._EnumDescr;
                }
                set
                {
                    if ((this._EnumDescr != value))
                    {
                        this.SendPropertyChanging();
                        this._EnumDescr = value;
                        this.SendPropertyChanged("EnumDescr");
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
        /// Mapped to dbo.EmpListBasic; its FinanceAccounts are the accounts whose RespEmpId equals
        /// this EmpId.
        /// </summary>
        [Table(Name = "dbo.EmpListBasic")]
        public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
        {
            /// <summary>
            /// Static, so one args object serves every EmpListBasic instance; it names no property.
            /// </summary>
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            /// <summary>
            /// Method to display the User name as String.
            /// </summary>
            /// <returns>The User Name</returns>
            public override string ToString() { return this.EmpName; }

            private int _EmpId;

            private string _EmpName;

            private string _ResIni;

            /// <summary>
            /// IsActive maps to a bit NOT NULL column and starts false on a new instance.
            /// </summary>
            private bool _IsActive;

            /// <summary>
            /// Nullable, so a missing value stays null rather than 0.
            /// </summary>
            private System.Nullable<int> _UserAcountType;

            /// <summary>
            /// SortOrder is only stored; nothing in this class orders by it.
            /// </summary>
            private int _SortOrder;

            private EntitySet<FinanceAccount> _FinanceAccounts;

            public EmpListBasic()
            {
                // As in ActVat, the callbacks keep each account's EmpListBasic in step with its
                // membership in this set.
                this._FinanceAccounts = new EntitySet<FinanceAccount>(new Action<FinanceAccount>(this.attach_FinanceAccounts), new Action<FinanceAccount>(this.detach_FinanceAccounts));
            }

            /// <summary>
            /// An identity column, so the database assigns the value on insert.
            /// </summary>
            [Column(Storage = "_EmpId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int EmpId
            {
                get
                {
                    return this._EmpId;
                }
                set
                {
                    if ((this._EmpId != value))
                    {
                        this.SendPropertyChanging();
                        this._EmpId = value;
                        this.SendPropertyChanged("EmpId");
                    }
                }
            }

            /// <summary>
            /// Allows up to 257 characters, wider than the 255 used for EmpName in
            /// VendInvNotificationListResult.
            /// </summary>
            [Column(Storage = "_EmpName", DbType = "VarChar(257) NOT NULL", CanBeNull = false)]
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
                        this.SendPropertyChanging();
                        this._EmpName = value;
                        this.SendPropertyChanged("EmpName");
                    }
                }
            }

            /// <summary>
            /// ResIni is the only optional string here, with neither NOT NULL nor CanBeNull =
            /// false.
            /// </summary>
            [Column(Storage = "_ResIni", DbType = "VarChar(7)")]
            public string ResIni
            {
                get
                {
                    return this._ResIni;
                }
                set
                {
                    if ((this._ResIni != value))
                    {
                        this.SendPropertyChanging();
                        this._ResIni = value;
                        this.SendPropertyChanged("ResIni");
                    }
                }
            }

            [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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

            [Column(Storage = "_UserAcountType", DbType = "Int")]
            public System.Nullable<int> UserAcountType
            {
                get
                {
                    return this._UserAcountType;
                }
                set
                {
                    if ((this._UserAcountType != value))
                    {
                        this.SendPropertyChanging();
                        this._UserAcountType = value;
                        this.SendPropertyChanged("UserAcountType");
                    }
                }
            }

            [Column(Storage = "_SortOrder", DbType = "Int NOT NULL")]
            public int SortOrder
            {
                get
                {
                    return this._SortOrder;
                }
                set
                {
                    if ((this._SortOrder != value))
                    {
                        this.SendPropertyChanging();
                        this._SortOrder = value;
                        this.SendPropertyChanged("SortOrder");
                    }
                }
            }

            /// <summary>
            /// Here the key on FinanceAccount is RespEmpId rather than an EmpId column, so an
            /// account links to the employee through that field.
            /// </summary>
            [Association(Name = "EmpListBasic_FinanceAccount", Storage = "_FinanceAccounts", ThisKey = "EmpId", OtherKey = "RespEmpId")]
            public EntitySet<FinanceAccount> FinanceAccounts
            {
                get
                {
                    return this._FinanceAccounts;
                }
                set
                {
                    // Assign works as in ActVat: the contents are replaced and the attach and
                    // detach callbacks fire.
                    this._FinanceAccounts.Assign(value);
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

            private void attach_FinanceAccounts(FinanceAccount entity)
            {
                this.SendPropertyChanging();
                // Sets the account's EmpListBasic to this instance after warning this object's
                // PropertyChanging listeners.
                entity.EmpListBasic = this;
            }

            private void detach_FinanceAccounts(FinanceAccount entity)
            {
                this.SendPropertyChanging();
                // Clears the account's EmpListBasic on removal; here too the warning is raised
                // first.
                entity.EmpListBasic = null;
            }
        }
        #endregion

}

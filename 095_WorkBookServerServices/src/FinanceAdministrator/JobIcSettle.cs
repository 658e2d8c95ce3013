/*
 * Maps one row of the dbo.JobIcSettle table to an object that LINQ to SQL can load, insert and
 * update. The row holds job, owner-company and vendor-company ids, three method codes, a set of
 * amounts, a post date, journal and voucher numbers for each side, and hours. Each mapped property
 * reads and writes the private field named in its Storage setting, so the data context fills
 * fields directly while other code goes through the setters. Every setter follows one pattern:
 * return if the value is equal, raise PropertyChanging, assign, then raise PropertyChanged with
 * the property name. The data context's change tracking relies on that order.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    /// <summary>
    /// The table name binds the class to dbo.JobIcSettle. No property below sets a column Name, so
    /// each one maps to a column with the same name as the property.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobIcSettle")]
    public class JobIcSettle : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance with an empty property name is passed on every PropertyChanging
        /// raise, so no object is allocated per change. Listeners cannot learn from it which
        /// property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing field for the identity key. It holds 0 on a new instance until an insert is
        /// submitted and the database value is copied back.
        /// </summary>
        private int _RecId;
        
        private int _JobId;
        
        private int _OwnerCompId;
        
        private int _VendorCompId;
        
        private System.Nullable<int> _ProfitShareMethod;
        
        private System.Nullable<int> _ExternalExpenseMethod;
        
        private System.Nullable<int> _MaterialExpenseMethod;
        
        private System.Nullable<decimal> _Revenue;
        
        private System.Nullable<decimal> _VouchNet;
        
        private System.Nullable<decimal> _ShareAmt;
        
        private System.Nullable<decimal> _TotalTimeAmt;
        
        private System.Nullable<decimal> _CompTimeAmt;
        
        private System.Nullable<decimal> _CompMatAmt;
        
        private System.Nullable<decimal> _CompShare;
        
        private System.Nullable<decimal> _CompShareAmt;
        
        private System.Nullable<decimal> _SettledCompAmt;
        
        private System.Nullable<decimal> _CompCalcAmt;
        
        private System.Nullable<decimal> _CompMinAmt;
        
        private System.Nullable<decimal> _CompMaxAmt;
        
        private System.Nullable<decimal> _PostCompAmt;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private int _OwnerJournNo;
        
        private string _OwnerVouchNo;
        
        private System.Nullable<int> _OwnerJournalEntryId;
        
        private int _VendorJournNo;
        
        private string _VendorVouchNo;
        
        private System.Nullable<int> _VendorJournalEntryId;
        
        private System.Nullable<decimal> _OwnerHours;
        
        private System.Nullable<decimal> _VendorHours;

        /// <summary>
        /// LINQ to SQL creates instances through this parameterless constructor when reading rows
        /// and then writes the backing fields. Int fields start at 0, and nullable and string
        /// fields start at null.
        /// </summary>
        public JobIcSettle()
        {
        }
        
        /// <summary>
        /// RecId is the primary key and is generated by the database. IsDbGenerated leaves it out
        /// of the INSERT statement, and AutoSync.OnInsert reads the new value back afterwards. For
        /// example, a new entity has RecId 0 before SubmitChanges and the table's issued identity
        /// after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // Equal values return early. Assigning the current value therefore raises no
                // events and does not mark the entity as modified.
                if ((this._RecId != value))
                {
                    // PropertyChanging is raised before the field is overwritten, so a listening
                    // data context can copy the old state first. Assigning before raising would
                    // let it record the new value as the original.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// JobId is a non-nullable int. If it is never set, the entity inserts 0 into the NOT NULL
        /// column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
        public int JobId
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerCompId", DbType="Int NOT NULL")]
        public int OwnerCompId
        {
            get
            {
                return this._OwnerCompId;
            }
            set
            {
                if ((this._OwnerCompId != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerCompId = value;
                    this.SendPropertyChanged("OwnerCompId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorCompId", DbType="Int NOT NULL")]
        public int VendorCompId
        {
            get
            {
                return this._VendorCompId;
            }
            set
            {
                if ((this._VendorCompId != value))
                {
                    this.SendPropertyChanging();
                    this._VendorCompId = value;
                    this.SendPropertyChanged("VendorCompId");
                }
            }
        }
        
        /// <summary>
        /// ProfitShareMethod, ExternalExpenseMethod and MaterialExpenseMethod are nullable ints.
        /// Null is written as database NULL and is distinct from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitShareMethod", DbType="Int")]
        public System.Nullable<int> ProfitShareMethod
        {
            get
            {
                return this._ProfitShareMethod;
            }
            set
            {
                // The lifted != on int? treats null and null as equal, so no events fire in that
                // case. A move between null and any number counts as a change. For example, with
                // null stored, assigning 0 raises both events and stores 0.
                if ((this._ProfitShareMethod != value))
                {
                    this.SendPropertyChanging();
                    this._ProfitShareMethod = value;
                    this.SendPropertyChanged("ProfitShareMethod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalExpenseMethod", DbType="Int")]
        public System.Nullable<int> ExternalExpenseMethod
        {
            get
            {
                return this._ExternalExpenseMethod;
            }
            set
            {
                if ((this._ExternalExpenseMethod != value))
                {
                    this.SendPropertyChanging();
                    this._ExternalExpenseMethod = value;
                    this.SendPropertyChanged("ExternalExpenseMethod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialExpenseMethod", DbType="Int")]
        public System.Nullable<int> MaterialExpenseMethod
        {
            get
            {
                return this._MaterialExpenseMethod;
            }
            set
            {
                if ((this._MaterialExpenseMethod != value))
                {
                    this.SendPropertyChanging();
                    this._MaterialExpenseMethod = value;
                    this.SendPropertyChanged("MaterialExpenseMethod");
                }
            }
        }
        
        /// <summary>
        /// The DbType declares a two-decimal column, but the setter does no rounding or range
        /// check. A value such as 12.345 stays 12.345 on the object.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Revenue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Revenue
        {
            get
            {
                return this._Revenue;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 5.0 stored, assigning 5.00
                // compares equal, so no events fire and the field keeps 5.0.
                if ((this._Revenue != value))
                {
                    this.SendPropertyChanging();
                    this._Revenue = value;
                    this.SendPropertyChanged("Revenue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNet", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VouchNet
        {
            get
            {
                return this._VouchNet;
            }
            set
            {
                if ((this._VouchNet != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNet = value;
                    this.SendPropertyChanged("VouchNet");
                }
            }
        }
        
        /// <summary>
        /// ShareAmt, TotalTimeAmt and CompTimeAmt are declared Decimal(19,2). That is one digit
        /// more precision than the Decimal(18,2) amount columns, with the same two decimal places.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShareAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> ShareAmt
        {
            get
            {
                return this._ShareAmt;
            }
            set
            {
                if ((this._ShareAmt != value))
                {
                    this.SendPropertyChanging();
                    this._ShareAmt = value;
                    this.SendPropertyChanged("ShareAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalTimeAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> TotalTimeAmt
        {
            get
            {
                return this._TotalTimeAmt;
            }
            set
            {
                if ((this._TotalTimeAmt != value))
                {
                    this.SendPropertyChanging();
                    this._TotalTimeAmt = value;
                    this.SendPropertyChanged("TotalTimeAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompTimeAmt", DbType="Decimal(19,2)")]
        public System.Nullable<decimal> CompTimeAmt
        {
            get
            {
                return this._CompTimeAmt;
            }
            set
            {
                if ((this._CompTimeAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompTimeAmt = value;
                    this.SendPropertyChanged("CompTimeAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMatAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMatAmt
        {
            get
            {
                return this._CompMatAmt;
            }
            set
            {
                if ((this._CompMatAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMatAmt = value;
                    this.SendPropertyChanged("CompMatAmt");
                }
            }
        }
        
        /// <summary>
        /// CompShare is declared with scale 9, where the amount columns use scale 2. A value like
        /// 0.333333333 has nine decimal places for the column to hold, where an amount column holds
        /// two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShare", DbType="Decimal(18,9)")]
        public System.Nullable<decimal> CompShare
        {
            get
            {
                return this._CompShare;
            }
            set
            {
                // Same early return as the other setters. A CompShare of 0.5 and one of
                // 0.500000000 compare equal and raise nothing.
                if ((this._CompShare != value))
                {
                    this.SendPropertyChanging();
                    this._CompShare = value;
                    this.SendPropertyChanged("CompShare");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompShareAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompShareAmt
        {
            get
            {
                return this._CompShareAmt;
            }
            set
            {
                if ((this._CompShareAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompShareAmt = value;
                    this.SendPropertyChanged("CompShareAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettledCompAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SettledCompAmt
        {
            get
            {
                return this._SettledCompAmt;
            }
            set
            {
                if ((this._SettledCompAmt != value))
                {
                    this.SendPropertyChanging();
                    this._SettledCompAmt = value;
                    this.SendPropertyChanged("SettledCompAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompCalcAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompCalcAmt
        {
            get
            {
                return this._CompCalcAmt;
            }
            set
            {
                if ((this._CompCalcAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompCalcAmt = value;
                    this.SendPropertyChanged("CompCalcAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMinAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMinAmt
        {
            get
            {
                return this._CompMinAmt;
            }
            set
            {
                if ((this._CompMinAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMinAmt = value;
                    this.SendPropertyChanged("CompMinAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompMaxAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> CompMaxAmt
        {
            get
            {
                return this._CompMaxAmt;
            }
            set
            {
                if ((this._CompMaxAmt != value))
                {
                    this.SendPropertyChanging();
                    this._CompMaxAmt = value;
                    this.SendPropertyChanged("CompMaxAmt");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostCompAmt", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PostCompAmt
        {
            get
            {
                return this._PostCompAmt;
            }
            set
            {
                if ((this._PostCompAmt != value))
                {
                    this.SendPropertyChanging();
                    this._PostCompAmt = value;
                    this.SendPropertyChanged("PostCompAmt");
                }
            }
        }
        
        /// <summary>
        /// PostDate here is a nullable DateTime column, so both the date and the time of day are
        /// kept. Null means no post date is stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime")]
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
        /// OwnerJournNo is a non-nullable int, so an entity that never receives one inserts 0.
        /// OwnerJournalEntryId, further down, can stay NULL instead.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerJournNo", DbType="Int NOT NULL")]
        public int OwnerJournNo
        {
            get
            {
                return this._OwnerJournNo;
            }
            set
            {
                if ((this._OwnerJournNo != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerJournNo = value;
                    this.SendPropertyChanged("OwnerJournNo");
                }
            }
        }
        
        /// <summary>
        /// OwnerVouchNo is declared nvarchar(20), and the setter does not check its length.
        /// CanBeNull is not set, so a null string maps to database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerVouchNo", DbType="nvarchar(20)")]
        public string OwnerVouchNo
        {
            get
            {
                return this._OwnerVouchNo;
            }
            set
            {
                // String != compares content, so reassigning an equal string raises nothing. Null
                // and an empty string differ, so switching between them raises both events.
                if ((this._OwnerVouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerVouchNo = value;
                    this.SendPropertyChanged("OwnerVouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerJournalEntryId", DbType="Int")]
        public System.Nullable<int> OwnerJournalEntryId
        {
            get
            {
                return this._OwnerJournalEntryId;
            }
            set
            {
                if ((this._OwnerJournalEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerJournalEntryId = value;
                    this.SendPropertyChanged("OwnerJournalEntryId");
                }
            }
        }
        
        /// <summary>
        /// VendorJournNo follows the same rule as OwnerJournNo: non-nullable, and 0 when never
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorJournNo", DbType="Int NOT NULL")]
        public int VendorJournNo
        {
            get
            {
                return this._VendorJournNo;
            }
            set
            {
                if ((this._VendorJournNo != value))
                {
                    this.SendPropertyChanging();
                    this._VendorJournNo = value;
                    this.SendPropertyChanged("VendorJournNo");
                }
            }
        }
        
        /// <summary>
        /// VendorVouchNo has the same nvarchar(20) declaration and content comparison as
        /// OwnerVouchNo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorVouchNo", DbType="nvarchar(20)")]
        public string VendorVouchNo
        {
            get
            {
                return this._VendorVouchNo;
            }
            set
            {
                if ((this._VendorVouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VendorVouchNo = value;
                    this.SendPropertyChanged("VendorVouchNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorJournalEntryId", DbType="Int")]
        public System.Nullable<int> VendorJournalEntryId
        {
            get
            {
                return this._VendorJournalEntryId;
            }
            set
            {
                if ((this._VendorJournalEntryId != value))
                {
                    this.SendPropertyChanging();
                    this._VendorJournalEntryId = value;
                    this.SendPropertyChanged("VendorJournalEntryId");
                }
            }
        }
        
        /// <summary>
        /// OwnerHours and VendorHours are nullable Decimal(18,2) columns. Null and 0 are distinct
        /// values and are compared as such by the setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerHours", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> OwnerHours
        {
            get
            {
                return this._OwnerHours;
            }
            set
            {
                if ((this._OwnerHours != value))
                {
                    this.SendPropertyChanging();
                    this._OwnerHours = value;
                    this.SendPropertyChanged("OwnerHours");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendorHours", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> VendorHours
        {
            get
            {
                return this._VendorHours;
            }
            set
            {
                if ((this._VendorHours != value))
                {
                    this.SendPropertyChanging();
                    this._VendorHours = value;
                    this.SendPropertyChanged("VendorHours");
                }
            }
        }
        
        /// <summary>
        /// Raised by SendPropertyChanging before each real change. A data context attaches here to
        /// track which entities are about to be modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change with the property's name, for example "Revenue", so
        /// listeners can refresh that one value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raises PropertyChanging only when a handler is attached; with no subscribers the call
        /// does nothing. Every setter calls it before assigning, and the method is virtual, so a
        /// subclass can extend it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new args for each raise, carrying the name passed by the setter. Those names are
        /// string literals, so renaming a property means updating its literal, or listeners will
        /// receive the old name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

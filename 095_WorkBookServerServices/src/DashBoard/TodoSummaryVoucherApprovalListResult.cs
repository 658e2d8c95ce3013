/*
 * Holds one row of a LINQ to SQL query result: voucher status, number, creditor, invoice date,
 * currency, amounts, comment and the invoice and approval record ids. Each property setter follows
 * the same path. It compares the new value with the backing field and returns if they are equal.
 * Otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. Both events go through the two protected Send methods at the end of the class.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.DashBoard
{
    [Table(Name = "")]
    public class TodoSummaryVoucherApprovalListResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args object, created once, is passed on every PropertyChanging raise.
        /// Listeners to that event therefore cannot tell from the args which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Non-nullable int fields start at 0 until the mapper or a caller assigns them, so 0 is
        /// indistinguishable from an unset value.
        /// </summary>
        private int _VouchStat;

        private string _VouchNo;

        private string _Creditor;

        /// <summary>
        /// Nullable because the mapped DateTime column has no NOT NULL, so a database NULL arrives
        /// as null rather than DateTime.MinValue.
        /// </summary>
        private System.Nullable<System.DateTime> _InvDate;

        private string _CurrCd;

        private System.Nullable<decimal> _AmtNetCurr;

        private System.Nullable<decimal> _AmtNet;

        private string _Comment;

        private string _CompIni;

        private string _VouchStatDescr;

        private string _RoleDescr;

        private int _VendInvRecId;

        private int _VendInvApprRecId;

        public TodoSummaryVoucherApprovalListResult()
        {
        }

        /// <summary>
        /// NOT NULL in DbType matches the non-nullable int property type.
        /// </summary>
        [Column(Storage = "_VouchStat", DbType = "Int NOT NULL")]
        public int VouchStat
        {
            get
            {
                return this._VouchStat;
            }
            set
            {
                // The equality guard means re-assigning the current value raises no events; for
                // example, setting 5 when the field is already 5 does nothing.
                if ((this._VouchStat != value))
                {
                    // Changing is raised before the field is overwritten, so a listener that reads
                    // the property during the event still sees the old value.
                    this.SendPropertyChanging();
                    this._VouchStat = value;
                    // Changed is raised only after the store, so handlers see the new value.
                    this.SendPropertyChanged("VouchStat");
                }
            }
        }

        /// <summary>
        /// CanBeNull=false is mapping metadata only; the setter itself accepts null without
        /// complaint.
        /// </summary>
        [Column(Storage = "_VouchNo", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal but separate
                // string instance raises no events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [Column(Storage = "_Creditor", DbType = "VarChar(255) NOT NULL", CanBeNull = false)]
        public string Creditor
        {
            get
            {
                return this._Creditor;
            }
            set
            {
                if ((this._Creditor != value))
                {
                    this.SendPropertyChanging();
                    this._Creditor = value;
                    this.SendPropertyChanged("Creditor");
                }
            }
        }

        [Column(Storage = "_InvDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._InvDate;
            }
            set
            {
                // The lifted != on Nullable treats null and null as equal, and null and a value as
                // different. Going from null to a date therefore raises both events.
                if ((this._InvDate != value))
                {
                    this.SendPropertyChanging();
                    this._InvDate = value;
                    this.SendPropertyChanged("InvDate");
                }
            }
        }

        [Column(Storage = "_CurrCd", DbType = "VarChar(10) NOT NULL", CanBeNull = false)]
        public string CurrCd
        {
            get
            {
                return this._CurrCd;
            }
            set
            {
                if ((this._CurrCd != value))
                {
                    this.SendPropertyChanging();
                    this._CurrCd = value;
                    this.SendPropertyChanged("CurrCd");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) allows NULL here, so either amount may be null even when the other has a
        /// value.
        /// </summary>
        [Column(Storage = "_AmtNetCurr", DbType = "Decimal(18,2)")]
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

        [Column(Storage = "_AmtNet", DbType = "Decimal(18,2)")]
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

        /// <summary>
        /// Nullable column with no CanBeNull setting, so a null comment is expected input.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "VarChar(1024)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [Column(Storage = "_CompIni", DbType = "VarChar(6)")]
        public string CompIni
        {
            get
            {
                return this._CompIni;
            }
            set
            {
                if ((this._CompIni != value))
                {
                    this.SendPropertyChanging();
                    this._CompIni = value;
                    this.SendPropertyChanged("CompIni");
                }
            }
        }

        [Column(Storage = "_VouchStatDescr", DbType = "NVarChar(500)")]
        public string VouchStatDescr
        {
            get
            {
                return this._VouchStatDescr;
            }
            set
            {
                if ((this._VouchStatDescr != value))
                {
                    this.SendPropertyChanging();
                    this._VouchStatDescr = value;
                    this.SendPropertyChanged("VouchStatDescr");
                }
            }
        }

        [Column(Storage = "_RoleDescr", DbType = "NVarChar(500)")]
        public string RoleDescr
        {
            get
            {
                return this._RoleDescr;
            }
            set
            {
                if ((this._RoleDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RoleDescr = value;
                    this.SendPropertyChanged("RoleDescr");
                }
            }
        }

        /// <summary>
        /// The only column marked IsPrimaryKey. LINQ to SQL uses it to identify this row object
        /// when tracking is enabled.
        /// </summary>
        [Column(Storage = "_VendInvRecId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int VendInvRecId
        {
            get
            {
                return this._VendInvRecId;
            }
            set
            {
                if ((this._VendInvRecId != value))
                {
                    this.SendPropertyChanging();
                    this._VendInvRecId = value;
                    this.SendPropertyChanged("VendInvRecId");
                }
            }
        }

        /// <summary>
        /// Not part of the key, unlike VendInvRecId.
        /// </summary>
        [Column(Storage = "_VendInvApprRecId", DbType = "Int NOT NULL")]
        public int VendInvApprRecId
        {
            get
            {
                return this._VendInvApprRecId;
            }
            set
            {
                if ((this._VendInvApprRecId != value))
                {
                    this.SendPropertyChanging();
                    this._VendInvApprRecId = value;
                    this.SendPropertyChanged("VendInvApprRecId");
                }
            }
        }

        /// <summary>
        /// Stays null until a handler subscribes; the Send methods check for this.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a subclass can replace how change notifications are raised for every
        /// property at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers nothing is raised, and setters still store the value normally.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A fresh args object is built per call because, unlike the changing event, this
                // one carries the property name.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

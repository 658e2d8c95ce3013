/*
 * Maps a row of dbo.VendInv to a LINQ to SQL entity holding the comp key, voucher number, invoice
 * number and voucher file name. CompId and VouchNo are both marked as primary key, so an instance
 * is identified by the pair and not by either value alone. Setters follow the same order
 * throughout: compare, raise PropertyChanging, write the field, raise PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.VendInv")]
    public class VendInv : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CompId;
        
        private string _VouchNo;
        
        private string _InvNo;
        
        private string _VoucherFileName;
 
        public VendInv()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
        /// Second half of the composite key: rows (4, "V-001") and (4, "V-002") are distinct
        /// entities. CanBeNull=false tells LINQ to SQL that the member must hold a value, but the
        /// setter does no check of its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String != compares contents, so assigning an equal string held in another
                // instance raises no events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvNo", DbType="NVarChar(50)")]
        public string InvNo
        {
            get
            {
                return this._InvNo;
            }
            set
            {
                if ((this._InvNo != value))
                {
                    this.SendPropertyChanging();
                    this._InvNo = value;
                    this.SendPropertyChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// The column type limits this value to 255 characters, and nothing in this class checks
        /// that length before a write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="NVarChar(255)")]
        public string VoucherFileName
        {
            get
            {
                return this._VoucherFileName;
            }
            set
            {
                if ((this._VoucherFileName != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileName = value;
                    this.SendPropertyChanged("VoucherFileName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field changes so that a listener can capture the entity's state as it
        /// was before the update.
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
}

/*
 * Maps a row of dbo.Comp to an object that LINQ to SQL can load and track, exposing the comp's key
 * together with three file-location columns for voucher archives and expense receipts. Each
 * property setter compares the new value with the stored field. Only when they differ does it
 * raise PropertyChanging, write the field, then raise PropertyChanged with the property's name. A
 * DataContext listens to these events to learn that an entity has become dirty, so its change
 * tracking depends on every setter keeping that order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
    public class CompVoucher : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared args instance with an empty name serves every PropertyChanging event of every
        /// CompVoucher, so raising the event allocates nothing. Because the name is empty,
        /// listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CompID;
        
        private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;
        
        private string _VoucherFileArchivePath;
        
        private string _ExpenseEntryReceiptFilePath;

        public CompVoucher()
        {
        }

        /// <summary>
        /// Because Storage names the backing field, LINQ to SQL fills _CompID directly when it
        /// materializes rows, so loading an object raises none of the events below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Nullable so that the column's NULL round-trips. The != on two Nullable&lt;int&gt; values
        /// treats null and null as equal, so assigning null again raises no events, while changing
        /// null to 3 raises both.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
        public System.Nullable<int> VoucherFileArchivePathStorageProviderId
        {
            get
            {
                return this._VoucherFileArchivePathStorageProviderId;
            }
            set
            {
                if ((this._VoucherFileArchivePathStorageProviderId != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePathStorageProviderId = value;
                    this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
                }
            }
        }

        /// <summary>
        /// Nothing here checks the 255-character limit; a longer path is only refused by the
        /// database when changes are written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePath", DbType="NVarChar(255)")]
        public string VoucherFileArchivePath
        {
            get
            {
                return this._VoucherFileArchivePath;
            }
            set
            {
                if ((this._VoucherFileArchivePath != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherFileArchivePath = value;
                    this.SendPropertyChanged("VoucherFileArchivePath");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryReceiptFilePath", DbType="nvarchar(MAX)")]
        public string ExpenseEntryReceiptFilePath
        {
            get
            {
                return this._ExpenseEntryReceiptFilePath;
            }
            set
            {
                if ((this._ExpenseEntryReceiptFilePath != value))
                {
                    this.SendPropertyChanging();
                    this._ExpenseEntryReceiptFilePath = value;
                    this.SendPropertyChanged("ExpenseEntryReceiptFilePath");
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
}

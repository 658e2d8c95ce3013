/*
 * Holds the fields of a new creditor voucher for data binding. Each property setter stores its
 * value and raises PropertyChanged with the property's name, so bound controls refresh. InvoiceNo
 * throws instead of storing while the public duplicatedVoucher flag is set. VouchNo records the
 * first value it ever receives in firstVouchNo. InvoiceDate is converted by ToSqlDateTime before
 * it is stored.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public class NewVoucherPropertyClass : INotifyPropertyChanged
    {
        /// <summary>
        /// This field is set from outside the class; while it is true, every assignment to
        /// InvoiceNo is rejected.
        /// </summary>
        public bool duplicatedVoucher;

        private string _invoiceNo;
        public string InvoiceNo
        {
            get { return _invoiceNo; }
            set
            {
                if (duplicatedVoucher)
                {
                    // The exception carries the localized duplicate-number message, and _invoiceNo
                    // keeps its previous value with no change notification.
                    throw new ArgumentException(WorkBook.SharedResources.Language.Strings.IDS_DUPLICATEDINVOICENO);
                }
                else
                {
                    _invoiceNo = value;
                    NotifyPropertyChanged("InvoiceNo");
                }
            }
        }

        private int? _creditorId;
        public int? CreditorId
        {
            get { return _creditorId; }
            set
            {
                _creditorId = value;
                NotifyPropertyChanged("CreditorId");
            }
        }

        private string _vouchNo;
        public string VouchNo
        {
            get { return _vouchNo; }
            set
            {
                // Only the very first assignment is captured, even a null one. For example,
                // setting "100" and then "101" leaves firstVouchNo at "100" while VouchNo becomes
                // "101".
                if (!firstVouchNoSet)
                {
                    firstVouchNoSet = true;
                    firstVouchNo = value;
                }
                _vouchNo = value;
                NotifyPropertyChanged("VouchNo");
            }
        }

        private DateTime? _date;
        public DateTime? InvoiceDate
        {
            get { return _date; }
            set
            {
                // The getter returns the converted value, which need not equal the one assigned.
                _date = value.ToSqlDateTime();
                NotifyPropertyChanged("InvoiceDate");
            }
        }

        private decimal? _currency;
        public decimal? Currency
        {
            get { return _currency; }
            set { _currency = value; NotifyPropertyChanged("Currency"); }
        }

        private int? _currencyId;
        public int? CurrencyId
        {
            get { return _currencyId; }
            set { _currencyId = value; NotifyPropertyChanged("CurrencyId"); }
        }

        private string _description;
        public string Description
        {
            get { return _description; }
            set { _description = value; NotifyPropertyChanged("Description"); }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanged is raised only when a handler is attached, and the name must match the
        /// property exactly for bindings to update.
        /// </summary>
        public void NotifyPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The flag makes sure only the first VouchNo assignment is recorded. firstVouchNo is a
        /// public field, so writing it directly bypasses that guard and raises no notification.
        /// </summary>
        private bool firstVouchNoSet = false;
        public string firstVouchNo;

        private string bankRegNo;
        public string BankRegNo
        {
            get { return bankRegNo; }
            set { bankRegNo = value; NotifyPropertyChanged("BankRegNo"); }
        }

        private string bankAccNo;
        public string BankAccNo
        {
            get { return bankAccNo; }
            set { bankAccNo = value; NotifyPropertyChanged("BankAccNo"); }
        }

        private int? crPayModeId;
        public int? CrPayModeId
        {
            get { return crPayModeId; }
            set { crPayModeId = value; NotifyPropertyChanged("CrPayModeId"); }
        }

        private int? crPayMethodId;
        public int? CrPayMethodId
        {
            get { return crPayMethodId; }
            set { crPayMethodId = value; NotifyPropertyChanged("CrPayMethodId"); }
        }

        private string crPayCreditorNum;
        public string CrPayCreditorNum
        {
            get { return crPayCreditorNum; }
            set { crPayCreditorNum = value; NotifyPropertyChanged("CrPayCreditorNum"); }
        }

        private string paymentCardIdentificationNumber;
        public string PaymentCardIdentificationNumber
        {
            get { return paymentCardIdentificationNumber; }
            set { paymentCardIdentificationNumber = value; NotifyPropertyChanged("PaymentCardIdentificationNumber"); }
        }

        private string swiftNo;
        public string SwiftNo
        {
            get { return swiftNo; }
            set { swiftNo = value; NotifyPropertyChanged("SwiftNo"); }
        }

        private string ibanNo;
        public string IbanNo
        {
            get { return ibanNo; }
            set { ibanNo = value; NotifyPropertyChanged("IbanNo"); }
        }

        /// <summary>
        /// The value starts as Collapsed, so bound elements stay hidden until a caller sets
        /// ExtraSettings449 to Visible.
        /// </summary>
        private Visibility extraSettings449 = Visibility.Collapsed;
        public Visibility ExtraSettings449
        {
            get { return extraSettings449; }
            set { extraSettings449 = value; NotifyPropertyChanged("ExtraSettings449"); }
        }

    }
}

/*
 * Defines two bindable data classes for sample data: a document entry carrying upload status, and
 * a sales invoice row. Both implement INotifyPropertyChanged by routing every property setter
 * through a protected OnPropertyChanged that raises the event with the property's name, which lets
 * bound views refresh. The document class raises the event on every assignment, while the invoice
 * class raises it only when the new value differs from the stored one. Values passed to
 * constructors go straight into the fields, so building an object raises no events.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ComponentModel;

namespace WorkBook.Client.SampleData.SalesInvoiceDataSource {
    /// <summary>
    /// Holds a document's names, extension, link and date, plus an upload flag and percentage; any
    /// int is accepted as the percentage, with no range check.
    /// </summary>
    public class DocumentsObject : INotifyPropertyChanged {
        private string documentName;
        private string extension;
        private string url;
        private string uniqueDocumentName;
        private DateTime date;
        private bool portal;
        private bool uploading;
        private int uploadingPercentage;

        public event PropertyChangedEventHandler PropertyChanged;

        public DocumentsObject() {
        }

        /// <summary>
        /// Short form: UniqueDocumentName and Url stay null, Uploading stays false and
        /// UploadingPercentage stays 0 until set through their properties.
        /// </summary>
        public DocumentsObject(string document, string type, DateTime date, bool portal) {
            this.documentName = document;
            this.extension = type;
            this.date = date;
            this.portal = portal;
        }

        /// <summary>
        /// Full form fills every field; the arguments are stored in a different order than they are
        /// passed, so callers must match the parameter names rather than field order.
        /// </summary>
        public DocumentsObject(string document, string uniqueDocument, string extension, string url, DateTime date, bool uploading, int uploadingPercentage, bool portal) {
            this.documentName = document;
            this.uniqueDocumentName = uniqueDocument;
            this.extension = extension;
            this.url = url;
            this.date = date;
            this.portal = portal;
            this.uploading = uploading;
            this.uploadingPercentage = uploadingPercentage;
        }

        public string DocumentName {
            get { return this.documentName; }
            // Raises DocumentName even when the same value is assigned again, as every setter in
            // this class does, so bindings may refresh without any real change.
            set {
                this.documentName = value;
                this.OnPropertyChanged("DocumentName");
            }
        }

        public string Extension {
            get { return this.extension; }
            set {
                this.extension = value;
                this.OnPropertyChanged("Extension");
            }
        }

        public string UniqueDocumentName {
            get { return this.uniqueDocumentName; }
            set {
                this.uniqueDocumentName = value;
                this.OnPropertyChanged("UniqueDocumentName");
            }
        }

        public string Url {
            get { return this.url; }
            set {
                this.url = value;
                this.OnPropertyChanged("Url");
            }
        }

        public DateTime Date {
            get { return date; }
            set {
                date = value;
                this.OnPropertyChanged("Date");
            }
        }

        public bool Portal {
            get { return portal; }
            set {
                portal = value;
                this.OnPropertyChanged("Portal");
            }

        }

        public bool Uploading {
            get { return uploading; }
            set {
                uploading = value;
                this.OnPropertyChanged("Uploading");
            }

        }

        public int UploadingPercentage {
            get { return uploadingPercentage; }
            set {
                uploadingPercentage = value;
                this.OnPropertyChanged("UploadingPercentage");
            }

        }

        /// <summary>
        /// With no subscribers the event is null and nothing happens; the name passed must match
        /// the property's spelling exactly, or bindings on that property will not update.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if(this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// One invoice row; job, debtor and invoice numbers are doubles, while the date, payment note,
    /// amounts and VAT percentage are all kept as strings, so no parsing or arithmetic happens
    /// here.
    /// </summary>
    public class SalesInvoice : INotifyPropertyChanged {
        private double jobNo;
        /// <summary>
        /// String fields start as empty strings, so a fresh row shows blanks rather than null; the
        /// double fields start at 0.
        /// </summary>
        private string jobName = string.Empty;
        private double debtorNo;
        private string debtorName = string.Empty;
        private double invoiceNo;
        private string title = string.Empty;
        private string invoiceDate = string.Empty;
        private string paidAsPer = string.Empty;
        private string net = string.Empty;
        private string vatPct = string.Empty;
        private string vat = string.Empty;
        private string total = string.Empty;
        private string invoiceType = string.Empty;

        public event PropertyChangedEventHandler PropertyChanged;

        public double JobNo {
            get { return jobNo; }
            set {
                // The equality guard skips the event when the same value is set again: setting
                // JobNo to 5 twice raises JobNo once.
                if(jobNo != value) {
                    jobNo = value;
                    this.OnPropertyChanged("JobNo");
                }
            }
        }

       public string JobName {
            get { return jobName; }
            set {
                // String != compares contents, so assigning an equal string built elsewhere raises
                // no event; assigning null over an empty string does raise it.
                if(jobName != value) {
                    jobName = value;
                    this.OnPropertyChanged("JobName");
                }
            }
        }

        public double DebtorNo {
            get { return debtorNo; }
            set {
                if(debtorNo != value) {
                    debtorNo = value;
                    this.OnPropertyChanged("DebtorNo");
                }
            }
        }

        public string DebtorName {
            get { return debtorName; }
            set {
                if(debtorName != value) {
                    debtorName = value;
                    this.OnPropertyChanged("DebtorName");
                }
            }
        }

        public double InvoiceNo {
            get { return invoiceNo; }
            set {
                if(invoiceNo != value) {
                    invoiceNo = value;
                    this.OnPropertyChanged("InvoiceNo");
                }
            }
        }

        public string Title {
            get { return title; }
            set {
                if(title != value) {
                    title = value;
                    this.OnPropertyChanged("Title");
                }
            }
        }

        public string InvoiceDate {
            get { return invoiceDate; }
            set {
                if(invoiceDate != value) {
                    invoiceDate = value;
                    this.OnPropertyChanged("InvoiceDate");
                }
            }
        }

        public string PaidAsPer {
            get { return paidAsPer; }
            set {
                if(paidAsPer != value) {
                    paidAsPer = value;
                    this.OnPropertyChanged("PaidAsPer");
                }
            }
        }

        public string Net {
            get { return net; }
            set {
                if(net != value) {
                    net = value;
                    this.OnPropertyChanged("Net");
                }
            }
        }

        public string VATpct {
            get { return vatPct; }
            set {
                // The event name "VATpct" follows the property's spelling, not the field's, since
                // bindings look it up by property name.
                if(vatPct != value) {
                    vatPct = value;
                    this.OnPropertyChanged("VATpct");
                }
            }
        }

        public string VAT {
            get { return vat; }
            set {
                if(vat != value) {
                    vat = value;
                    this.OnPropertyChanged("VAT");
                }
            }
        }

        public string Total {
            get { return total; }
            set {
                if(total != value) {
                    total = value;
                    this.OnPropertyChanged("Total");
                }
            }
        }

        public string InvoiceType {
            get { return invoiceType; }
            set {
                if(invoiceType != value) {
                    invoiceType = value;
                    this.OnPropertyChanged("InvoiceType");
                }
            }
        }

        /// <summary>
        /// Called only from setters after the field has changed, so handlers reading the property
        /// already see the new value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if(this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Resources;
using System.ComponentModel;

namespace WorkBook.Client.SampleData.SalesInvoiceDataSource {
    public class SalesInvoices : INotifyPropertyChanged {
        private SalesInvoiceCollection salesInvoiceCollection = new SalesInvoiceCollection();
        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Initializes the resource.
        /// </summary>
        public SalesInvoices() {
            try {
                if(Application.GetResourceStream(new Uri("/WorkBook.Client;component/SampleData/SalesInvoiceDataSource/SalesInvoiceDataSource.xaml", System.UriKind.Relative)) != null)
                    Application.LoadComponent(this, new Uri("/WorkBook.Client;component/SampleData/SalesInvoiceDataSource/SalesInvoiceDataSource.xaml", System.UriKind.Relative));
            } catch(Exception) { }
        }
        #region SalesInvoiceCollection

        /// <summary>
        /// ReadOnly property 'SalesInvoiceCollection'.
        /// </summary>
        public SalesInvoiceCollection SalesInvoiceCollection {
            get {
                return this.salesInvoiceCollection;
            }
        }
        #endregion
        protected virtual void OnPropertyChanged(string propertyName) {
            if((this.PropertyChanged != null))
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

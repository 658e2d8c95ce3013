/*
 * Asks the user for an invoice type, an invoice date and whether to update prices when an invoice
 * is copied, and hands these choices to subscribers of OnCopyInvoiceCurrentEvent. The constructor
 * preselects the source invoice's type and date, and OK raises the event and closes the window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
// using WorkBook.Client.DTO; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.JobBook;
using EnumDescr = WorkBook.Server.Services.Authentication.EnumDescr;
using WorkBook.Server.Services.JobBook.Invoice;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Invoice
{
    public partial class CopyInvoice : WBChildWindow
    {
        public delegate void OnCopyInvoiceCurrent(bool newUpdatePriveInvoiceCheckBox, int newTypeOfInvoiceComboBox, DateTime newDateInvoice);
        private OnCopyInvoiceCurrent _onCopyInvoiceCurrent;
        /// <summary>
        /// The custom accessors route subscriptions to the private delegate field, which OK invokes
        /// directly.
        /// </summary>
        public event OnCopyInvoiceCurrent OnCopyInvoiceCurrentEvent
        {
            add { _onCopyInvoiceCurrent += value; }
            remove { _onCopyInvoiceCurrent -= value; }
        }
        public JobInvoiceDomainContext JobInvoiceDomainContext { get; set; }
        public Int32 InvoiceId { get; set; }

        #region Contructor
        /// <summary>
        /// The type list depends on the InvoiceTypeAddCredit basic setting: "0" hides the type with
        /// EnumVal 4, "1" shows every type, and any other value leaves the list empty.
        /// </summary>
        public CopyInvoice(List<EnumDescr> invoiceTypeList, WorkBook.Server.Services.JobBook.JobInvoice jobInv)
        {
            InitializeComponent();
            //Bind Data
            TypeOfInvoiceComboBox.ItemsSource=invoiceTypeList.Where(x => (EnumMessageBasicSettingHelper.GetBasicSetting(BasicSetting.InvoiceTypeAddCredit).ToString().Equals("0") && x.EnumVal != 4) || EnumMessageBasicSettingHelper.GetBasicSetting(BasicSetting.InvoiceTypeAddCredit).ToString().Equals("1"));
            //Set Selected for Typeof invoice combobox.
            if(invoiceTypeList!=null)
            TypeOfInvoiceComboBox.SelectedItem = invoiceTypeList.Where(item => item.EnumVal == jobInv.InvoiceTypeId).FirstOrDefault();
            
            //Set Selected Date for Invoice date datetimepicker
            InvoiceDateDatePicker.SelectedDate = jobInv.InvoiceDate; 
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// The event is raised only when there is a subscriber and both a date and a type are
        /// chosen, but the window closes with a true result in every case.
        /// </summary>
        private void OKButtonClick(object sender, RoutedEventArgs e)
        {
            //Call out Event to customer form
            if (_onCopyInvoiceCurrent != null)
                if (InvoiceDateDatePicker.SelectedDate != null && TypeOfInvoiceComboBox.SelectedItem!=null)
                    _onCopyInvoiceCurrent(UpdatePriceInvoiceCheckBox.IsChecked.Value, (TypeOfInvoiceComboBox.SelectedItem as EnumDescr).EnumVal, InvoiceDateDatePicker.SelectedDate.Value);
            this.DialogResult = true;
        }

        private void CancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
    }
}

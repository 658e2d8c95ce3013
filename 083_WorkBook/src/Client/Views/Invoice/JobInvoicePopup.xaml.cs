/*
 * Shows a list of job invoices in a child window and hands the picked invoice to whoever
 * subscribed to SelectJobInvoice. The caller fills DataSource before opening, and OnOpened binds
 * it to the list. A selection change or a double-click on an item raises the event and closes the
 * window, while Escape or Enter closes it without picking. Two text blocks in each item template
 * decide their own visibility when they load: the invoice number shows only when one exists, and a
 * status text shows otherwise.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.JobBook;
using System.Windows.Input;
using WorkBook.Client.Helper;
using System.Collections;
using WorkBook.Client.Converter;
using System.Windows.Data;


namespace WorkBook.Client.Views.Invoice
{
    public partial class JobInvoicePopup : ChildWindow
    {
        public JobInvoicePopup()
        {
            InitializeComponent();
            // Enter closes the window the same way as Escape, so it never confirms a selection.
            this.KeyDown += JobPricePopup_KeyDown;
        }

        public event RefreshFormHandler<WorkBook.Server.Services.JobBook.JobInvoice> SelectJobInvoice;

        public IEnumerable DataSource { get; set; }

        protected override void OnOpened()
        {
            // DataSource is read only here, so setting it after the window has opened has no
            // effect until it opens again.
            this.lstJobInvoice.ItemsSource = DataSource;

            base.OnOpened();
        }

        void JobPricePopup_KeyDown(object sender, KeyEventArgs e)
        {
            // Setting DialogResult on a ChildWindow closes it, so either key ends the popup with a
            // false result.
            if (e.Key == Key.Escape || e.Key == Key.Enter)
            {
                this.DialogResult = false;
            }
        }

        void OnJobInvoiceSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
           // Any selection change counts as a pick, so one click picks an invoice. A cleared
           // selection does nothing, because SelectItem ignores a null item.
           SelectItem();
        }

        void OnSelectJobPrice(WorkBook.Server.Services.JobBook.JobInvoice jobInvoice)
        {
            if (SelectJobInvoice != null)
            {
                 SelectJobInvoice(jobInvoice);
            }
        }

        void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                UIElement el = sender as UIElement;
                // Each item's panel gets its own double-click handler when it loads, and that
                // handler runs the two-argument SelectItem overload.
                MouseDoubleClickHelper.AttachDoubleClick(el, SelectItem);
            }
        }

        void OnInvoiceNumberTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            WorkBook.Server.Services.JobBook.JobInvoice jobInvoice = tb.DataContext as WorkBook.Server.Services.JobBook.JobInvoice;

            // The number is shown only for invoices that already carry an invoice number.
            // OnStatusTextBlockLoaded applies the opposite test, so exactly one of the two blocks
            // is visible for each invoice.
            if (jobInvoice != null && jobInvoice.InvoiceNumber != null)
            {
                tb.Visibility = Visibility.Visible;
            }
            else
            {
                tb.Visibility = Visibility.Collapsed;
            }
        }

        void OnStatusTextBlockLoaded(object sender, RoutedEventArgs e)
        {
            TextBlock tb = sender as TextBlock;
            WorkBook.Server.Services.JobBook.JobInvoice jobInvoice = tb.DataContext as WorkBook.Server.Services.JobBook.JobInvoice;

            if (jobInvoice != null && jobInvoice.InvoiceNumber == null)
            {
                tb.Visibility = Visibility.Visible;
                // A Binding with no Path binds to the whole DataContext, so the converter receives
                // the invoice object itself. OneTime mode means the text is not refreshed if the
                // invoice changes later.
                Binding binding = new Binding();
                if (tb != null)
                {
                    binding.Converter = new SelectedValueConverter();
                    binding.ConverterParameter = "InvoiceDropDown"; 
                    binding.Mode = BindingMode.OneTime;
                    tb.SetBinding(TextBlock.TextProperty, binding);
                }
            }
            else
            {
                tb.Visibility = Visibility.Collapsed;
            }
        }

        void SelectItem()
        {
            Object item = this.lstJobInvoice.SelectedItem;
            if (item != null)
            {
                WorkBook.Server.Services.JobBook.JobInvoice jobInvoice = item as WorkBook.Server.Services.JobBook.JobInvoice;
                // The window closes with a false result before the subscriber is told about the
                // invoice.
                this.DialogResult = false;
                OnSelectJobPrice(jobInvoice);
            }
        }

        void SelectItem(Object sender, EventArgs e)
        {
            SelectItem();
            // A double-click closes the window with true, while a plain selection change leaves it
            // at false.
            this.DialogResult = true;
        }
    }
}

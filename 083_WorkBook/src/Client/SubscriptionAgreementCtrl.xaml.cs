/*
 * Edits a subscription customer record that is bound as the control's DataContext, through the WCF
 * RIA Services client. Button handlers either open dialogs or call domain service operations that
 * add an item, delete an item, or remove unused items. Each of those calls is passed to
 * HandleReply, which waits for it to finish and then reloads the invoice and item grids through
 * UpdateDataSources. Combo box handlers copy the chosen id onto the bound record. Most handlers
 * read Current, so the DataContext must be a SubsCust before they run.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
// using WorkBook.UI.Controls.General; (namespace held by no part)
using WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription;
// using WorkBook.UI.Controls.Misc; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
// using WorkBook.Client.Helpers; (namespace held by no part)
using System;
using WorkBook.Client.Views.FinanceAdministration.Monthly;
// using WorkBook.Common.Extensions; (namespace held by no part)

namespace WorkBook.Client
{
    public partial class SubscriptionAgreementCtrl : UserControl 
    {
        public SubsCust Current
        {
            // The cast yields null when the DataContext is missing or of another type, and callers
            // then fail when they read members of it.
            get { return (this.DataContext as SubsCust); }
        }

        #region init
        public SubscriptionAgreementCtrl()
        {
            InitializeComponent();
        }
        internal void OnLoadData(Picklists picklist, bool isInternal) 
        {
        }

        private void UpdateDataSources()
        {
            // A new context is created for each refresh. Load is asynchronous, so each Entities
            // collection starts empty and fills once its query returns. The grids show the rows as
            // they arrive because they are bound to those collections.
            SubscriptionDomainContext ctx = new SubscriptionDomainContext();

            subsCustInvoiceDataGrid.ItemsSource = ctx.Load<SubsCustInvoiceView>(ctx.GetSubsCustInvoicesByIdQuery(this.Current.SubsCustId)).Entities;
            subsDataGrid.ItemsSource = ctx.Load<SubsCustItemList>(ctx.GetSubsCustItemListsByIdQuery(this.Current.SubsCustId)).Entities;
        }

        #endregion

        #region events
        private void OnAddSubItem_Click(object sender, RoutedEventArgs e)
        {
            SubItemDlg dlg = new SubItemDlg();
            // The dialog is given the subscription id, while the add call below also needs the
            // customer and company ids.
            dlg.SubsID = Current.Subs.SubsId;
            dlg.Show();
            // The handler is attached after Show, which still works because Closed fires only when
            // the user closes the dialog.
            dlg.Closed += (innerSender, innerArg) =>
            {
                dlg = innerSender as SubItemDlg;
                // A cancelled or dismissed dialog must not add an item, so only a pressed OK with an
                // item picked sends the request.
                if (dlg.DialogResult != true || dlg.SelectedItem == null) return;

                SubscriptionDomainContext ctx = new SubscriptionDomainContext();
                // The returned int is not read here. Only the completion matters, because that is
                // what triggers the grid reload.
                InvokeOperation<int> ctxOp = ctx.AddSubsCustItem(this.Current.Subs.SubsId, this.Current.SubsCustId, dlg.SelectedItem.ItemId, this.Current.CompId);
                this.HandleReply(ctxOp);
            };
        }
        private void OnDelSubItem_Click(object sender, RoutedEventArgs e)
        {
            SubsCustItemList item = subsDataGrid.SelectedItem as SubsCustItemList;
            // With no row selected, nothing is sent to the server.
            if (item == null) return;
       
            SubscriptionDomainContext ctx = new SubscriptionDomainContext();
            InvokeOperation<int> ctxOp = ctx.DelSubsCustItem(this.Current.SubsCustId, item.ItemId, this.Current.CompId);
            this.HandleReply(ctxOp);

        }
        private void OnCleanSubItem_Click(object sender, RoutedEventArgs e)
        {
            SubscriptionDomainContext ctx = new SubscriptionDomainContext();
            // This call works on the whole customer record, so no selection is needed.
            InvokeOperation<int> ctxOp = ctx.SubsCustItemRemoveUnused(this.Current.SubsCustId);
            this.HandleReply(ctxOp);
        }
        /// <summary>
        /// Marking the error as handled stops RIA Services from raising it as an exception. The
        /// grids reload whether the operation succeeded or failed, and no message is shown either
        /// way.
        /// </summary>
        private void HandleReply(InvokeOperation invokeOp)
        {
            invokeOp.Completed += (sender, e) =>
            {
                InvokeOperation currOp = (InvokeOperation)sender;
                if (currOp.HasError)
                {
                    currOp.MarkErrorAsHandled();
                }
                this.UpdateDataSources();
            };
        }
        private void InvoiceEnumAdd_Click(object sender, RoutedEventArgs e)
        {
            Button but = sender as Button;
            if (but == null) return;

            SelectorDlg dlg = new SelectorDlg(1);
            dlg.Show();
            dlg.Closed += (dlgSender, dlgEvent) =>
            {
                // An empty selection leaves the target text box unchanged.
                if (dlg.CurrentSelected == "") return;

                // The clicked button's Tag holds the x:Name of the text box to fill, and FindName
                // looks that name up in this control's namescope.
                TextBox target = this.FindName(but.Tag.ToString()) as TextBox;
                target.Text = dlg.CurrentSelected;
            };
        }
        private void OnAddNote_Click(object sender, RoutedEventArgs e)
        {
            NoteDlg noteDlg = new NoteDlg();
            // The new note is prefilled with the current customer's id and the current time for
            // both dates.
            noteDlg.DataContext = new SubsCustNote
            {
                NoteDate = DateTime.Now,
                SubsCustId = Current.SubsCustId,
                UpdateDate = DateTime.Now
            };
            noteDlg.Show();
            noteDlg.Closed += (innerSender, innerArgs) =>
            {
                if (!noteDlg.OKButton.IsPressed) return;
            };
        }

        private void OnDelNote_Click(object sender, RoutedEventArgs e)
        {
            SubsCustNote item = subsNoteGrid.SelectedItem as SubsCustNote;
            // With no note row selected, the handler returns before touching the bound record.
            if (item == null) return;

            ((IEditableObject)this.Current).EndEdit();
        }

        private void OnAddAttribute_Click(object sender, RoutedEventArgs e)
        {
        }

        private void OnDelAttribute_Click(object sender, RoutedEventArgs e)
        {
        }

        private void cbInterval_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbInterval.SelectedItem == null) return;
            // The selected wbEnum's EnumId becomes the record's invoice interval type.
            Current.InvoiceIntervalType = (((wbEnum)cbInterval.SelectedItem).EnumId);
        }

        private void cbDebitor_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbDebitor.SelectedItem == null) return;
        }

        private void cbCurrency_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbCurrency.SelectedItem == null) return;
            // The selected Currency's CurrencyID is stored on the record.
            Current.CurrencyId = (((Currency)cbCurrency.SelectedItem).CurrencyID);
        }

        private void cbAgreement_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cbAgreement.SelectedItem == null) return;
            // The selected wbEnum's EnumId becomes the record's agreement period.
            Current.AgreementPeriod = (((wbEnum)cbAgreement.SelectedItem).EnumId);

        }
        private void subsCustInvoiceDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Load failures are reported in a message box and then marked as handled, so they do
            // not surface as unhandled exceptions.
            if (e.HasError)
            {
                MessageBox.Show(e.Error.ToString(), "Load Error", MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }
        #endregion
    }
}

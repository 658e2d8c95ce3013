/*
 * Lists invoice titles per language and invoice type and lets the user add, edit and delete them.
 * The grid and language box are bound to the domain context's collections, so every load or
 * refresh shows up in them without further code. Edits and additions go through SubmitChanges,
 * which reloads the grid after a successful save. Deletion is done by a server call that takes the
 * selected ids, followed by the same reload. Setting LangFilterId forces a full initial load with
 * the new filter.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.Setup.PriceList;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Infrastructure.View;
using Infrastructure.View.UriMapper;

namespace WorkBook.Client.Views.Setup.PriceLists
{
    [UriMapping("Setup/Miscellaneous/SetupInvoiceTitle")]
    public partial class SetupInvoiceTitle : BasePageView
    {
        /// <summary>
        /// Owns every collection this page binds to; loads, refreshes, additions and deletions all
        /// go through this one instance.
        /// </summary>
        private PriceListDomainContext domainContext = new PriceListDomainContext();        
        private int? langFilterId;
        /// <summary>
        /// Holds the last default title fetched by ButtonAdd_Click and is reused as the dialog's
        /// starting text, so a failed fetch keeps the value from an earlier click.
        /// </summary>
        public string invoiceTitle = null;

        public int? LangFilterId
        {
            get { return langFilterId; }
            set
            {
                // The initial load clears the grid's items and queries again, so changing the
                // filter replaces the rows rather than merging them with the old ones.
                langFilterId = value;
                NotifyPropertyChanged("LangFilterId");
                OnLoadData(LoadDataOperationArgs.InitialLoad); 
            }
        }
        
        public SetupInvoiceTitle()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
            // Mirrors the context's busy state into the page's IsBusy flag, which the add, delete
            // and submit paths check before they act.
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            MainGrid.ItemsSource = domainContext.SetupInvoiceTitleViews;
            cbaLangFilter.ItemsSource = domainContext.Langs;
        }

        private void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsBusy();

        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {            
            if (e == LoadDataOperationArgs.InitialLoad)
            {
                // Cleared first so that rows excluded by a new language filter do not stay in the
                // grid after the load.
                domainContext.SetupInvoiceTitleViews.Clear();
                domainContext.Load(domainContext.GetSetupInvoiceTitleQuery(LangFilterId));
                domainContext.Load(domainContext.GetLangQuery());
            }
            else
            {
                // regular reload does not reload look up tables since they are only detached objects
                domainContext.Refresh(domainContext.GetSetupInvoiceTitleQuery(LangFilterId));
            }
        }

        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // The pending cell value is committed into the entity first; otherwise HasChanges
            // could be false and the edit would not be sent.
            MainGrid.CommitEdit();
            SubmitChanges();
        }

        

        private void ButtonAdd_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
                return;

            // Commits any open cell edit so that it is not lost when the later submit reloads the
            // grid.
            MainGrid.CommitEdit();

            // Asks the server for the default title in the current account's interface language;
            // the dialog opens only when this call completes.
            domainContext.GetDefaultSetupInvoiceTitle(MainPage.Instance.CurrentAccount.InterfaceLCID)
                .Completed += (ss, ee) =>
                {
                    InvokeOperation<string> titleOp = ss as InvokeOperation<string>;

                    if (titleOp != null && !titleOp.HasError)
                        invoiceTitle = titleOp.Value;

                    // Falls back to "<New>" when the server returned nothing and no earlier title
                    // is stored.
                    if (string.IsNullOrEmpty(invoiceTitle))
                    {
                        invoiceTitle = "<New>";
                    }
                    SetupInvoiceTitleAddDlg dlg = new SetupInvoiceTitleAddDlg();
                    dlg.cbaLanguage.ItemsSource = domainContext.Langs;
                    dlg.cbaInvoiceType.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr((int)EnumMessageBasicSetting.InvoiceType);
                    dlg.TitleText = invoiceTitle;
                    dlg.Closed += (sss, eee) =>
                    {
                        if (dlg.DialogResult != true)
                            return;

                        // A plain SetupInvoiceTitle entity is added, not a view row; the grid only
                        // shows it after the reload that follows a successful submit.
                        WorkBook.Server.Services.Setup.PriceList.SetupInvoiceTitle viewDataIns = new WorkBook.Server.Services.Setup.PriceList.SetupInvoiceTitle();
                        viewDataIns.LCID = dlg.LCID;
                        viewDataIns.InvoiceTypeId = dlg.InvoiceTypeId;
                        // New titles are always created as non-default.
                        viewDataIns.IsDefault = false;
                        viewDataIns.TypeTitle = dlg.TitleText;

                        domainContext.SetupInvoiceTitles.Add(viewDataIns);

                        SubmitChanges();
                    };
                    dlg.Show();
                };

        }

        private void ButtonDelete_Click(object sender, RoutedEventArgs e)
        {
            IList selectedItems = MainGrid.SelectedItems;
            MainGrid.CommitEdit();

            if (IsBusy)
                return;

            if (selectedItems != null)
            {
                List<int> viewIds = new List<int>();
                foreach (var item in selectedItems)
                {
                    // Rows of any other type in the selection are skipped, so only real invoice
                    // title ids are sent.
                    if (item is SetupInvoiceTitleView)
                        viewIds.Add(((SetupInvoiceTitleView)item).SetupInvoiceTitleId);
                }

                if (viewIds.Count > 0)
                    domainContext.MultiDeleteSetupInvoiceTitle(viewIds)
                        .Completed += (ss, ee) => {
                            // Completed fires whether or not the delete failed, so the grid is
                            // reloaded either way.
                            OnLoadData(LoadDataOperationArgs.ReloadOperation);
                        };
            }
        }

        private void SubmitChanges()
        {
            // Nothing is sent while a load or submit is running, or when there is nothing to save.
            if (domainContext.HasChanges && !IsBusy)
                domainContext.SubmitChanges()
                        .Completed += (ss, ee) => {
                            SubmitOperation so = (SubmitOperation)ss;
                            if (!so.HasError)
                            {
                                // On success the grid edit is cancelled and the data reloaded; on
                                // error neither happens and the changes stay in the context.
                                MainGrid.CancelEdit();
                                OnLoadData(LoadDataOperationArgs.ReloadOperation);
                            }
                        };
        }

        private void SearchTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            TextBox tb = sender as TextBox;
            // Hands the typed text to the grid's own search.
            MainGrid.SearchText = tb.Text;
        }
    }
}

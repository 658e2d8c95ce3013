/*
 * Runs a server-side search in an area the user picks from a combo box and jumps to the page for
 * the chosen result. Picking an area stores its number in AreaVal and empties the results. Enter
 * or Tab in the text box loads GetSearchResultQuery for that area and text into
 * GeneralSearchTables, which the grid shows. Clicking a result turns AreaVal and the row's
 * ParentId, plus ChildId for area 6, into one or two navigation calls. IsBusy follows the
 * context's loading state, and search and clear do nothing while it is set.
 */
#region Using Directives

using Infrastructure;
using Infrastructure.Helper;

using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.UI.Controls.Sidebars;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Topbar;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

#endregion

// NavigateTo(url, null) was ambiguous between MainPage's NavigateTo(string, Action) and NavigateTo(string, string), which both navigate to url alone: the calls pass url alone
namespace WorkBook.Client.Controls.Sidebars.Topbar {
    public partial class SearchSidebar : BaseSidebar {
        /// <summary>
        /// Area number taken from the combo box. It stays 0 until a selection is made, and
        /// JumpToButton_Click ignores any value it has no case for.
        /// </summary>
        private int areaVal;
        private int fieldId { get; set; }

        /// <summary>
        /// Lives as long as the control. The grid stays bound to its GeneralSearchTables, which is
        /// emptied in place rather than replaced.
        /// </summary>
        private SearchSidebarDomainContext domainContext = new SearchSidebarDomainContext();

        public int AreaVal {
            get {
                return this.areaVal;
            }

            // The combo box handler sets this property rather than the field, so the change
            // notification reaches bindings.
            set {
                this.areaVal = value;
                this.NotifyPropertyChanged("AreaVal");
            }
        }

        public SearchSidebar() {
            InitializeComponent();
            this.HeaderNoTitle = this.sidebarHeader;
            this.Body = this.BodyGrid;
            this.domainContext.PropertyChanged += new PropertyChangedEventHandler(this.domainContext_PropertyChanged);
            this.SearchGrid.ItemsSource = this.domainContext.GeneralSearchTables;
        }

        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        /// <summary>
        /// Does nothing; results only change through a new search, a clear or an area change.
        /// </summary>
        public override void ReLoadData() {
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e) {
            TextBox searchtext = (TextBox)sender;
            string searchString = searchtext.Text;
            if (e.Key == Key.Enter || e.Key == Key.Tab) {
                this.SearchMethod(searchString);
            }
        }

        private void SearchMethod(string searchString) {
            // A search started while a load or submit is running is dropped, not queued.
            if (!this.IsBusy) {
                this.domainContext.GeneralSearchTables.Clear();
                var loadOp = this.domainContext.Load(this.domainContext.GetSearchResultQuery(this.areaVal, searchString));
                loadOp.Completed += (s2, e2) => {
                    // The grid must have at least one column. The first column is set to Auto and
                    // then fixed at 388 once the new results are bound.
                    this.SearchGrid.Columns[0].Width = new DataGridLength(0, DataGridLengthUnitType.Auto);
                    this.SearchGrid.ItemsSource = this.domainContext.GeneralSearchTables;
                    this.SearchGrid.VerticalScrollBarVisibility = ScrollBarVisibility.Visible;
                    this.SearchGrid.Columns[0].Width = new DataGridLength(388);
                };
            }
        }
        private void JumpToButton_Click(object sender, RoutedEventArgs e) {
            // The sender is the Grid inside a result row, whose DataContext is that row's
            // GeneralSearchTable.
            GeneralSearchTable selectedItem = (GeneralSearchTable)((Grid)sender).DataContext;
            // Most areas first open the job status page by ParentId and some then open a job
            // sub-page. For example, area 4 with ParentId 12 opens JobBook/Status?jobId=12, then
            // JobBook/Invoice/InvoiceHeader. Areas 16, 17 and any other value fall to default and
            // do nothing.
            switch (AreaVal) {
                case 1:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;
                case 2:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;
                case 3:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/PurchaseOrder/Header");
                    break;
                case 4:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader");
                    break;
                case 5:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;

                case 6:
                    // Unlike the other areas, this one also uses the row's ChildId: ParentId 7 and
                    // ChildId 3 give JobBook/Invoice?jobId=7&refID=3.
                    string candidateUrlId = string.Format("JobBook/Invoice?jobId={0}&refID={1}", selectedItem.ParentId, selectedItem.ChildId);
                    MainPage.Instance.NavigateTo(candidateUrlId);
                    break;
                case 7:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Price/PriceHeader");
                    break;
                case 8:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Scheduling");
                    break;
                case 9:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;
                case 10:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;
                case 11:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    break;
                case 12:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader");
                    break;
                case 13:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Price/PriceHeader");
                    break;
                case 14:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/DetailedDescription");
                    break;
                case 15:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/Documents");
                    break;
                case 18:
                    MainPage.Instance.NavigateTo(string.Format("JobBook/Status?jobId=" + selectedItem.ParentId));
                    MainPage.Instance.NavigateTo("JobBook/PurchaseOrder/Header");
                    break;
                default:
                    break;
            }
        }

        private void ClearButton_Click(object sender, RoutedEventArgs e) {
            // Ignored while busy. It empties the results and the text but keeps the chosen area.
            if (!this.IsBusy) {
                this.domainContext.GeneralSearchTables.Clear();
                this.txtSearchbox.Text = "";
            }
        }

        private void cboEnum578_SelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Only a non-null added item changes the area, but the results are emptied on every
            // selection change.
            if (e.AddedItems.Count > 0 && e.AddedItems[0] != null) {
                this.AreaVal = (e.AddedItems[0] as EnumDescr).EnumVal;
            }

            this.domainContext.GeneralSearchTables.Clear();
        }

        private void cboEnum578_Loaded(object sender, RoutedEventArgs e) {
            UI.Controls.CustomControls.WBAutoCompleteComboBox cboEnum578 = (UI.Controls.CustomControls.WBAutoCompleteComboBox)sender;
            // Offers only values 1 to 15 and 18 from enum list 578, the same values
            // JumpToButton_Click has cases for.
            cboEnum578.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(578).Where(item => (item.EnumVal > 0 && item.EnumVal < 16) || item.EnumVal == 18);

            // For supplier accounts, the same filtered entries are copied into new EnumDescr
            // objects carrying only the value and description, and that list replaces the item
            // source.
            if (MainPage.Instance.CurrentAccount.UserReleaseState == (int)SecurityLevel.Supplier) {
                System.Collections.Generic.List<EnumDescr> enumDescrs = new System.Collections.Generic.List<EnumDescr>();

                foreach (EnumDescr enumDescr in EnumMessageBasicSettingHelper.GetEnumDescr(578).Where(item => (item.EnumVal > 0 && item.EnumVal < 16) || item.EnumVal == 18)) {
                    EnumDescr descr = new EnumDescr() {
                        EnumVal = enumDescr.EnumVal,
                        EnumDescr1 = enumDescr.EnumDescr1.ToString()
                    };
                    enumDescrs.Add(descr);
                }

                cboEnum578.ItemsSource = enumDescrs;
            }
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e) {
            // Closing is handed to MainPage.ShowHideJobSearch instead of collapsing this control
            // itself.
            MainPage.Instance.ShowHideJobSearch();
        }
    }
}

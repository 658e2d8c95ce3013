/*
 * Builds a fixed list of seventeen create-new entries and wraps it in a PagedCollectionView
 * grouped by each entry's GroupName property. That view is then bound to CreateViewDataGrid. The
 * constructor and ReLoadData both run the same builder, so every build discards the previous
 * collection and view and binds a fresh pair.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

// using RadiantQ.GanttControls; (namespace held by no part)
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class CreateNewList : BaseSidebar
    {
        /// <summary>
        /// Backing list for the grouped view; each build replaces it instead of clearing it.
        /// </summary>
        ObservableCollection<CreateNewObject> listCreateNewObject;

        /// <summary>
        /// The grid is bound to this view rather than to the raw collection so that it can show
        /// group headers.
        /// </summary>
        PagedCollectionView pageViewCollection;

        public CreateNewList()
        {               
            InitializeComponent();
            // Header and Body are assigned after InitializeComponent because sidebarHeader and
            // MainBodyGrid exist only once the XAML has loaded.
            this.Header = this.sidebarHeader;
            this.Body = this.MainBodyGrid;
            CreateDummyData();
        }

        /// <summary>
        /// Rebuilding from scratch yields the same seventeen entries again, never duplicates.
        /// </summary>
        public override void ReLoadData()
        {
            CreateDummyData();
        }

        private void CreateDummyData()
        {
            listCreateNewObject = new ObservableCollection<CreateNewObject>();
            // Entries are added in category blocks rather than by number, e.g. 1, 7, 8, 9, 10, 12,
            // 14 come first, so the numbers are not sorted in the list.
            CreateNewObject cno = new CreateNewObject(1, "Job", "New Job", "New_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(7, "Job", "Price quote", "Offer_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(8, "Job", "Invoice", "invoice_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(9, "Job", "Purchase order", "Purchase_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(10, "Job", "Detailed description", "Detail_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(12, "Job", "Task", "Task_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(14, "Job", "Job Schedule", "Plan_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(3, "Resources", "Supplier", "Supplier_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(5, "Resources", "General contact", "GeneralContact_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(2, "Other", "Blog Entry", "blog_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(4, "Other", "Mediaplan", "Mediaplan_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(6, "Other", "Document", "document_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(11, "Other", "E-Mail", "E-mail_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(13, "Other", "Reminder", "Alert_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(15, "Finance", "Debtor", "Debtor_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(16, "Finance", "Creditor","Creditor_16.png");
            listCreateNewObject.Add(cno);
            cno = new CreateNewObject(17, "Finance", "General Ledger", "GenerelLedger_16.png");
            listCreateNewObject.Add(cno);
            // The view is created only after every entry is added, and the group description then
            // splits the items into one group per distinct GroupName value.
            pageViewCollection = new PagedCollectionView(listCreateNewObject);
            pageViewCollection.GroupDescriptions.Add(new PropertyGroupDescription("GroupName"));
            // Assigning a new view replaces whatever the grid showed before, including its
            // grouping and selection.
            this.CreateViewDataGrid.ItemsSource = pageViewCollection;
        }
     }
}

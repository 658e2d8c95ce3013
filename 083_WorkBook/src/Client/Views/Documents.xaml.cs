/*
 * Code-behind for a documents view with a tree of folders and file-type nodes and a grid of
 * documents, both filled with fixed entries built in code. The tree is a flat List of MenuTreeItem
 * whose parent links are ids. The constructor loads it and then the default document list. Picking
 * tree node 1, 5 or 7 swaps the grid's collection, and the node buttons toggle child visibility
 * through CollapseTreeView. Selecting one particular grid entry opens a report. The menu and
 * listDocuments fields are the state shared by these handlers.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Reporting;
using WorkBook.Client.SampleData.SalesInvoiceDataSource;
using System.Collections.ObjectModel;
using System;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Server.Services.TimeAndExpense;

namespace WorkBook.Client.Views
{
    public partial class Documents 
    {
        /// <summary>
        /// Holds every tree node, roots and children alike, in one flat list. Hierarchy comes only
        /// from ParentMenuId, and CollapseTreeView searches this list to find the nodes it shows or
        /// hides.
        /// </summary>
        private List<MenuTreeItem> menu;
          
        /// <summary>
        /// InitializeComponent has to run first, because both loaders write to AddJobListTreeView
        /// and DocumentsDataGrid, which it creates.
        /// </summary>
        public Documents()
        {
            // Required to initialize variables
            InitializeComponent();
            AddItemInTreeView();
            // The grid starts with the same eight entries that selecting tree node 1 reloads
            // later.
            CreatDocumentObjects();
        }
        /// <summary>
        /// Create objecte of Jobs
        /// </summary>
        /// 
        private void AddItemInTreeView()
        {
            // A fresh list replaces any earlier one, so calling this again would rebind the tree
            // to new node objects.
            menu = new List<MenuTreeItem>();

            // A root with no children in this list, yet marked Collapsed rather than NoChildren.
            // Its toggle button therefore still flips its status in CollapseTreeView.
            MenuTreeItem jobsItem = new MenuTreeItem(id: 15,
                                                         parentMenuId: null,
                                                        lastMenuId: 9,
                                                        level: 1,
                                                        name: "70025_Spring_Campaign",
                                                        visible: true,
                                                        status: TreeNodeStatus.Collapsed,
                                                        navigationContent: null);
            
            
            
            
            
            //Detail of jobs
            menu.Add(jobsItem);

            // Node 1 is the only root with children: ids 11 to 14 name it as their parent.
            // Selecting it reloads the default document list.
            MenuTreeItem s = new MenuTreeItem(id: 1,
                                             parentMenuId: null,
                                             lastMenuId: 0,
                                             level: 1,
                                             name:"W:\\Customers\\Sunshine_Tires\\Jobs\\70025_Spring_Campaign",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,                                                         
                                             navigationContent: null                                
                    );

            menu.Add(s);

            //Detail of "Correspondance"
            MenuTreeItem corresp = new MenuTreeItem(id: 11,
                                                    parentMenuId: 1,
                                                    lastMenuId: 0,
                                                    level: 2,
                                                    name: "Correspondance",
                                                    visible: true,
                                                    status: TreeNodeStatus.Collapsed,
                                                    navigationContent: null);
            // The children start Visible even though node 1 is Collapsed. Node 1's first click
            // sets it Expanded, which leaves them shown, and the second click hides them.
            menu.Add(corresp);

            //Detail of "To the client"
            MenuTreeItem toClient = new MenuTreeItem(id: 12,
                                                     parentMenuId: 1,
                                                     lastMenuId: 0,
                                                     level: 2,
                                                     name: "To the client",
                                                     visible: true,
                                                     status: TreeNodeStatus.Collapsed,
                                                     navigationContent: null);
            menu.Add(toClient);

            //Detail of "Docs from supplier"
            MenuTreeItem docFromSup = new MenuTreeItem(id: 13,
                                                       parentMenuId: 1,
                                                       lastMenuId: 0,
                                                       level: 2,
                                                       name: "Docs from supplier",
                                                       visible: true,
                                                       status: TreeNodeStatus.Collapsed,
                                                       navigationContent: null);
            menu.Add(docFromSup);

            //Detail of "Mails"
            MenuTreeItem mails = new MenuTreeItem(id: 14,
                                                  parentMenuId: 1,
                                                  lastMenuId: 0,
                                                  level: 2,
                                                  name: "Mails",
                                                  visible: true,
                                                  status: TreeNodeStatus.Collapsed,
                                                  navigationContent: null);
            menu.Add(mails);

            
            

            // Ids 2 to 9 are further roots with no parent. Their lastMenuId values rise from 1 to
            // 8 and no node names them as parent.
            MenuTreeItem n = new MenuTreeItem(id: 2,
                                             parentMenuId: null,
                                             lastMenuId: 1,
                                             level: 1,
                                             name: "Portal",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n);

            MenuTreeItem n1 = new MenuTreeItem(id: 3,
                                             parentMenuId: null,
                                             lastMenuId: 2,
                                             level: 1,
                                             name:"Adobe PDF",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n1);

            MenuTreeItem n2 = new MenuTreeItem(id: 4,
                                             parentMenuId: null,
                                             lastMenuId: 3,
                                             level: 1,
                                             name:"EPS (vector graphic)",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n2);

            // Id 5 is one of the keys the tree selection handler reacts to; it loads the three
            // .xlsx entries.
            MenuTreeItem n3 = new MenuTreeItem(id: 5,
                                             parentMenuId: null,
                                             lastMenuId: 4,
                                             level: 1,
                                             name: "Microsoft Excel",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n3);

            MenuTreeItem n4 = new MenuTreeItem(id: 6,
                                             parentMenuId: null,
                                             lastMenuId: 5,
                                             level: 1,
                                             name:"Microsoft Powerpoint",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n4);

            // Id 7 is also a selection key; it loads the three .doc entries.
            MenuTreeItem n5 = new MenuTreeItem(id: 7,
                                             parentMenuId: null,
                                             lastMenuId: 6,
                                             level: 1,
                                             name: "Microsoft Word",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n5);

            MenuTreeItem n6 = new MenuTreeItem(id: 8,
                                             parentMenuId: null,
                                             lastMenuId: 7,
                                             level: 1,
                                             name:"E-mail messages",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n6);

            MenuTreeItem n7 = new MenuTreeItem(id: 9,
                                             parentMenuId: null,
                                             lastMenuId: 8,
                                             level: 1,
                                             name: "PNG image file",
                                             visible: true,
                                             status: TreeNodeStatus.Collapsed,
                                             navigationContent: null);
            menu.Add(n7);

            // menu is a plain List, so nodes added or removed after this assignment would not
            // appear without reassigning ItemsSource. CollapseTreeView only changes properties on
            // the existing nodes.
            AddJobListTreeView.ItemsSource = menu;
        }

        /// <summary>
        /// Each loader replaces this with a new collection instead of appending to it, so the grid
        /// always shows the last list built.
        /// </summary>
        ObservableCollection<DocumentsObject> listDocuments;

        /// <summary>
        /// Builds the default eight-entry list. Ids repeat whenever the extension repeats: 8 for
        /// both .png files, 5 for both .pptx and 2 for both .pdf. The id therefore is not a unique
        /// key for a document.
        /// </summary>
        private void CreatDocumentObjects()
        {
            listDocuments = new ObservableCollection<DocumentsObject>();

            // DateTime.Now is read once per entry, so every creation date is the load time rather
            // than a stored value.
            DocumentsObject documentItem = new DocumentsObject(id:6,
                                                               documentName:"Image brochure Summer 2010.doc",
                                                               documentExtention:"doc",
                                                               creationDate: DateTime.Now,
                                                               visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 8,
                                               documentName: "New logo.png",
                                               documentExtention: "png",
                                               creationDate: DateTime.Now,
                                               visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 5,
                                              documentName: "Concept development.pptx",
                                              documentExtention: "pptx",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);
            
            documentItem = new DocumentsObject(id:2,
                                              documentName: "DataFromPeter.pdf",
                                              documentExtention: "pdf",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 7,
                                              documentName: "Invoice.msg",
                                              documentExtention: "msg",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

             // Same id as "New logo.png" earlier in this list, following the one-id-per-extension
             // pattern.
             documentItem = new DocumentsObject(id: 8,
                                              documentName: "WorkbookLogo.png",
                                              documentExtention: "png",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 5,
                                              documentName: "Concept 2008.pptx",
                                              documentExtention: "pptx",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            // This name is the one DocumentsDataGrid_SelectionChanged compares against, so
            // renaming it here stops the report from opening.
            documentItem = new DocumentsObject(id: 2,
                                              documentName: "Price quote.pdf",
                                              documentExtention: "pdf",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            // Clears any source or binding the grid held before the new collection is attached.
            DocumentsDataGrid.ClearValue(DataGrid.ItemsSourceProperty);

            DocumentsDataGrid.ItemsSource = listDocuments;
        }


        /// <summary>
        /// Builds three .doc entries, all with id 6. Their dates are 100 days ago, now and 20 days
        /// ago, and they stay in insertion order, not date order.
        /// </summary>
        private void CreatWordDocument()
        {
           listDocuments = new ObservableCollection<DocumentsObject>();

            DocumentsObject documentItem = new DocumentsObject(id: 6,
                                                               documentName: "Preview function for News section.doc",
                                                               documentExtention: "doc",
                                                               creationDate: DateTime.Now.AddDays(-100),
                                                               visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 6,
                                              documentName: "The Center of Europe - campaign.doc",
                                              documentExtention: "doc",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 6,
                                              documentName: "Dymanic Microsoft.doc",
                                              documentExtention: "doc",
                                              creationDate: DateTime.Now.AddDays(-20),
                                              visible: true);
            listDocuments.Add(documentItem);

            // The same clear-then-assign step as the default loader, so the previous list is
            // detached first.
            DocumentsDataGrid.ClearValue(DataGrid.ItemsSourceProperty);

            DocumentsDataGrid.ItemsSource = listDocuments;
        }

        /// <summary>
        /// Builds three .xlsx entries, all with id 4. Their dates are 100 days back, now and 20
        /// days back, in that insertion order.
        /// </summary>
        private void CreatExcelDocument()
        {
            listDocuments = new ObservableCollection<DocumentsObject>();

            DocumentsObject documentItem = new DocumentsObject(id: 4,
                                                               documentName: "Brainstorm.xlsx",
                                                               documentExtention: "xlsx",
                                                               creationDate: DateTime.Now.AddDays(-100),
                                                               visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 4,
                                              documentName: "Conference 2010.xlsx",
                                              documentExtention: "xlsx",
                                              creationDate: DateTime.Now,
                                              visible: true);
            listDocuments.Add(documentItem);

            documentItem = new DocumentsObject(id: 4,
                                              documentName: "Concept development.xlsx",
                                              documentExtention: "xlsx",
                                              creationDate: DateTime.Now.AddDays(-20),
                                              visible: true);
            listDocuments.Add(documentItem);

            DocumentsDataGrid.ClearValue(DataGrid.ItemsSourceProperty);

            DocumentsDataGrid.ItemsSource = listDocuments;
        }


        /// <summary>
        /// Maps the selected tree node's id to one of the three document loaders.
        /// </summary>
        private void AddJobListTreeView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // AddedItems is empty when the selection is cleared; the grid then keeps its rows.
            MenuTreeItem selectedItem = e.AddedItems.Count > 0 ? e.AddedItems[0] as MenuTreeItem : null;
            if (selectedItem == null)
                return;
           
            // The grid is cleared before the switch. Any node other than 1, 5 or 7 (for example
            // 15, 11 or 2) therefore leaves it empty.
            DocumentsDataGrid.ClearValue(DataGrid.ItemsSourceProperty);

            // These cases must match ids assigned in AddItemInTreeView. Renumbering a node there
            // without changing this switch breaks the mapping.
            switch (selectedItem.Id)
            {

                case 7:
                    CreatWordDocument();
                    break;

                case 5:
                    CreatExcelDocument();
                    break;

                case 1:
                    CreatDocumentObjects();
                    break;
            }
        }


        /// <summary>
        /// Click handler for the expand and collapse button drawn on each tree row. The button's
        /// DataContext is the row's node.
        /// </summary>
        private void OnCollapseTreeView(object sender, RoutedEventArgs e)
        {
            Button collapsButton = sender as Button;

            if (collapsButton != null && collapsButton.DataContext != null)
            {
                // The as-cast gives null when the DataContext is not a MenuTreeItem, and
                // CollapseTreeView ignores null.
                MenuTreeItem colpasNode = collapsButton.DataContext as MenuTreeItem;

                CollapseTreeView(colpasNode);
            }
        }

        /// <summary>
        /// Flips a node between Collapsed and Expanded and updates the Visible flags of related
        /// nodes. Roots and child nodes use different rules for which nodes are touched.
        /// </summary>
        private void CollapseTreeView(MenuTreeItem parentNode)
        {
            
            if (parentNode != null)
            {

                // Root branch. A null Status or NoChildren makes the click do nothing.
                if (parentNode.ParentMenuId == null && parentNode.Status != null && parentNode.Status != TreeNodeStatus.NoChildren)
                {
                    // ChildNumberVisible is inverted on every toggle. Example: Collapsed becomes
                    // Expanded, and the nodes handled below are then shown.
                    parentNode.ChildNumberVisible = !(parentNode.ChildNumberVisible);                    
                    parentNode.Status = parentNode.Status.Value == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;
                    
                    // ToList takes a snapshot of menu and picks every node with the clicked node's
                    // GroupMenuId, not just its direct children.
                    var mitem = (from n in menu.ToList()
                                where n.GroupMenuId == parentNode.GroupMenuId
                                select n).ToList(); 

                    foreach (MenuTreeItem item in mitem)
                    {
                        if (item != parentNode)
                        {
                            if (item.ParentMenuId == parentNode.Id)
                            {
                                // Direct children follow the new status: shown when Expanded,
                                // hidden when Collapsed.
                                if (parentNode.Status == TreeNodeStatus.Expanded)
                                {
                                    item.Visible = true;
                                }
                                else
                                {
                                    item.Visible = false;
                                }
                            }
                            else
                            {
                                // Group members that are not direct children are hidden both when
                                // expanding and when collapsing. After an expand, only the first
                                // level below the root is visible.
                                item.Visible = false;
                            }
                        }
                    }
                }

                // Child-node branch. It is exclusive with the root branch because ParentMenuId is
                // either null or not, and the root branch never changes ParentMenuId, so at most
                // one branch runs per click.
                if (parentNode.ParentMenuId != null && parentNode.Status != null && parentNode.Status != TreeNodeStatus.NoChildren)
                {
                    parentNode.ChildNumberVisible = !(parentNode.ChildNumberVisible);
                    // Same Collapsed/Expanded flip as for roots; a null or NoChildren status
                    // skipped this block above.
                    parentNode.Status = parentNode.Status.Value == TreeNodeStatus.Collapsed ? TreeNodeStatus.Expanded : TreeNodeStatus.Collapsed;                                        

                    // Only direct children are selected. Deeper descendants keep their current
                    // Visible value.
                    var mitem = (from n in menu.ToList()
                                where n.ParentMenuId == parentNode.Id
                                select n).ToList();                    

                    foreach (MenuTreeItem item in mitem)
                    {
                        if (item != parentNode)
                        {
                            if (item.ParentMenuId == parentNode.Id)
                            {
                                // Each direct child's visibility follows the node's new status.
                                if (parentNode.Status == TreeNodeStatus.Expanded)
                                {
                                    item.Visible = true;
                                }
                                else
                                {
                                    item.Visible = false;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Opens a report when a specific document row is selected in the grid.
        /// </summary>
        private void DocumentsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            DocumentsObject selectedItem = DocumentsDataGrid.SelectedItem as DocumentsObject;

            if (selectedItem != null)
            {
                // An exact, case-sensitive name match. Only the "Price quote.pdf" entry of the
                // default list triggers it; no entry in the other two lists does.
                if (selectedItem.DocumentName == "Price quote.pdf")
                {
                    // A new ReportingEngine is created for every such selection and asked to show
                    // a fixed report file name.
                    ReportingEngine reportingEngine = new ReportingEngine();

                        reportingEngine.ShowReport("PriceEstimateDummy.pdf");
                }
            }
        }
    }
}

/*
 * Lists resource records in a filterable data grid and starts the dialogs that create, convert,
 * copy, activate or deactivate them. Records come from the RessSimples set of a
 * ResourceBookDomainContext, and the grid's paged view filters them by search text, resource type
 * and active status. A 250 ms timer waits for the selection to settle, then passes the selected
 * resource id and type to an enclosing ResourcebookSearchList. When a creation dialog closes with
 * OK, the new resource is loaded on its own and selected. Inline cell edits are committed and
 * submitted, and edits to the email column can wait for a server uniqueness check first.
 */
#pragma warning disable 1591

namespace WorkBook.Client.Views.Resourcebook3
{
    // using Infrastructure.Language; (namespace held by no part)
    using Infrastructure.View.UriMapper;
    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Browser;
    using System.Windows.Data;
    using System.Windows.Documents;
    using System.Windows.Ink;
    using System.Windows.Controls.DataVisualization.Charting;
    using System.Windows.Media.Animation;
    using WorkBook.Client.Helper;
    using WorkBook.Server.Services.Selvovo.RessourceCreateion;
    using WorkBook.Server;
    using WorkBook.Server.Services.Selvovo;
    using WorkBook.Server.Services.Authentication;
    // using WorkBook.Client.Views.Selvovo.BasicData.Selvovo.List; (namespace held by no part)
    using WorkBook.Client.Controls;
    using WorkBook.UI.Infrastructure.View;
    using System.Windows.Controls.Primitives;
    using System.ServiceModel.DomainServices.Client;
    using System.ComponentModel;
    using System.Windows.Threading;
    // using WorkBook.Server.Helpers; (namespace held by no part)
    using System.Collections.Generic;
    using WorkBook.Client.Views.Selvovo.BasicData;
    using System.Windows.Data;
    using System.Windows.Controls;
    // using WorkBook.UI.Infrastructure.Language; (namespace held by no part)

    [UriMapping("Resourcebook3/List")]
    public partial class ResourceList : BaseUserControlView
    {
        #region Members

        /// <summary>
        /// Stays false while the constructor sets ResourceType and ResourceStatus, when the grid
        /// has no filtered view yet, so those setters skip their Refresh calls. It becomes true
        /// once the filter is attached.
        /// </summary>
        bool LoadedYet = false;

        /// <summary>
        /// Holds the type filter. -1 means all types, which matches the "&lt;All&gt;" entry the
        /// constructor puts at the top of the type box.
        /// </summary>
        private int resourceType;
        public int ResourceType
        {
            get { return resourceType; }
            // Each set refreshes the view so DataGridFilter runs again for every row. It also
            // shows the poEnabled column only while the value is 3.
            set
            {
                resourceType = value;
                NotifyPropertyChanged("ResourceType");

                if (LoadedYet)
                {
                    ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();
                }
                // In the constructor this setter runs before InitializeComponent, so the grid is
                // still null and the column step is skipped. The constructor collapses that column
                // itself later on.
                if (SimpleDataGrid == null)
                {
                    return;
                }
                if (value == 3)
                {
                    SimpleDataGrid["poEnabled"].Visibility = System.Windows.Visibility.Visible;
                }
                else
                {
                    SimpleDataGrid["poEnabled"].Visibility = System.Windows.Visibility.Collapsed;
                }
            }
        }  

        /// <summary>
        /// The id of the resource currently selected or just created. It is shared with the parent
        /// search list and with the dialog-closed handlers.
        /// </summary>
        private int? currentRessID;
        public int? CurrentRessID
        {
            get { return currentRessID; }
            // A reload runs only when a non-null value differs from the old one. Setting 12 twice
            // loads once, and setting null never loads.
            set 
            {
                // Compared before the assignment, because the old value is lost once the field is
                // overwritten.
                bool changed = currentRessID != value;
                currentRessID = value; 
                NotifyPropertyChanged("CurrentRessID");

                if (CurrentRessID.HasValue)
                {
                    if (changed)
                    {
                        // OnLoadData ignores its argument and reloads the full RessSimple query.
                        OnLoadData(LoadDataOperationArgs.Add);
                    }
                    
                }
            }
        }

        /// <summary>
        /// Owns the RessSimples entity set that the grid shows, and receives the inline edits
        /// submitted from the grid.
        /// </summary>
        private ResourceBookDomainContext domainContext = new ResourceBookDomainContext();
        /// <summary>
        /// Used for create, convert, activate, email-check, customer and country calls, so grid
        /// entities never sit in this context.
        /// </summary>
        private RessourceCreationDomainContext resCreationDomainContext = new RessourceCreationDomainContext();
        #endregion

        #region Public

        /// <summary>
        /// Holds the status filter: 0 shows all rows, 1 shows only active rows, 2 shows only
        /// inactive rows (see DataGridFilter).
        /// </summary>
        public int resourceStatus;
        public int ResourceStatus
        {
            get { return resourceStatus; }
            // Like ResourceType, a change refreshes the view once LoadedYet is set.
            set
            {
                resourceStatus = value;
                NotifyPropertyChanged("ResourceStatus");

                if (LoadedYet)
                {
                    ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();
                }
            }
        }

        /// <summary>
        /// Debounces grid selection changes. SimpleDataGrid_SelectionChanged restarts it and
        /// KeyDownTimerCallback stops it.
        /// </summary>
        DispatcherTimer KeyDownTimer;
       
        #endregion

        #region Construktor & Setup

        /// <summary>
        /// Properties are set before InitializeComponent, and the filter is attached after it.
        /// LoadedYet is switched on only when a view exists to refresh.
        /// </summary>
        public ResourceList()
        {
            KeyDownTimer = new DispatcherTimer();
            // 250 ms. Each further selection change inside this span pushes the callback back
            // again.
            KeyDownTimer.Interval = new TimeSpan(0, 0, 0, 0, 250);
            KeyDownTimer.Tick += new EventHandler(KeyDownTimerCallback);

            // Starts with all types and active rows only. With LoadedYet false and no grid yet,
            // these setters change only their fields.
            ResourceType = -1;
            ResourceStatus = 1;

            // Both contexts share one handler, so IsBusy is true while either of them is loading
            // or submitting.
            domainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            resCreationDomainContext.PropertyChanged += new PropertyChangedEventHandler(domainContext_PropertyChanged);
            NewLoadDataMethod = true;


            InitializeComponent();
            // Makes bindings in the markup resolve against this control's properties, such as the
            // type and status filters.
            DataContext = this;

            // The following lines read ItemsSource back as a PagedCollectionView. The filter and
            // every later Refresh cast go through that view.
            SimpleDataGrid.ItemsSource = domainContext.RessSimples;
 
            var colView = (SimpleDataGrid.ItemsSource as PagedCollectionView);
            // From here on, each Refresh runs DataGridFilter against every item.
            colView.Filter = new Predicate<object>(DataGridFilter);

            // The "<All>" entry uses -1, the same value ResourceType treats as no type filter.
            var tmpEnumDescr = EnumMessageBasicSettingHelper.GetEnumDescr(54);
            tmpEnumDescr.Insert(0, new EnumDescr() { EnumVal = -1, EnumDescr1 = "<All>" });
            ResourceTypeACB.ItemsSource = tmpEnumDescr;

            // From this point on, the ResourceType and ResourceStatus setters refresh the view.
            LoadedYet = true;

            ((PagedCollectionView)SimpleDataGrid.ItemsSource).Refresh();

            // The copy-customer button stays hidden until the timer callback finds a customer row
            // selected.
            CopyCustomerBtn.Visibility = Visibility.Collapsed;
            CopyCustomerSeperator.Visibility = Visibility.Collapsed;
            // Collapsed to match the starting ResourceType of -1. The setter skipped this step
            // while the grid was still null.
            SimpleDataGrid["poEnabled"].Visibility = System.Windows.Visibility.Collapsed;

        }
       
        #endregion

        #region Control events
        /// <summary>
        /// Runs once per burst of selection changes. Stopping first makes the timer one-shot until
        /// the next change restarts it.
        /// </summary>
        private void KeyDownTimerCallback(object sender, EventArgs e)
        {
            KeyDownTimer.Stop();

            RessSimple selectedResource = SimpleDataGrid.SelectedItem as RessSimple;

            if (selectedResource == null)
            {
                return;
            }
            // The copy button and its separator are shown only for rows of the customer type.
            if (selectedResource.RessTypeID == (int)BasicDataReferenceItem.resourceCustomer)
            {
                CopyCustomerBtn.Visibility = Visibility.Visible;
                CopyCustomerSeperator.Visibility = Visibility.Visible;
            }
            else
            {
                CopyCustomerBtn.Visibility = Visibility.Collapsed;
                CopyCustomerSeperator.Visibility = Visibility.Collapsed;
            }
            // The selection reaches the parent only when this control sits inside a
            // ResourcebookSearchList.
            var resSearchList = this.FindParent(typeof(ResourcebookSearchList));

            if (resSearchList is ResourcebookSearchList && selectedResource != null)
            {
                // Setting CurrentRessID here reloads the whole list whenever the selected id
                // differs from the stored one.
                CurrentRessID = selectedResource.RessID;
                ((ResourcebookSearchList)resSearchList).CurrentRessID = CurrentRessID;
                ((ResourcebookSearchList)resSearchList).CurrentResourceTypeId = selectedResource.RessTypeID;
            }

        }

        /// <summary>
        /// Recomputed on any property change of either context, not only loading and submitting
        /// changes.
        /// </summary>
        private void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting || resCreationDomainContext.IsLoading || resCreationDomainContext.IsSubmitting;  
        }

        /// <summary>
        /// Always issues the same full query, whatever the argument is.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs arg)
        {
            domainContext.Load(domainContext.GetRessSimpleQuery());
        }

        #endregion

        /// <summary>
        /// Starts from the grid's own search result and then applies the type and status filters. A
        /// row is kept only if it passes all three.
        /// </summary>
        private bool DataGridFilter(object item)
        {
            bool filterOK = SimpleDataGrid.SearchFilter(item);

            // Example: with ResourceType 7, a row whose RessTypeID is 5 is dropped, while a row
            // with 7 moves on to the status check.
            if (ResourceType != -1 && ((RessSimple)item).RessTypeID != ResourceType)
            {
                filterOK = false;
            }

            // Status 0 skips this step. Active rows pass only with status 1, inactive rows only
            // with status 2, and any other status drops every row.
            if (ResourceStatus != 0)
            {
                if (((RessSimple)item).RessAktiv)
                {
                    if (ResourceStatus != 1)
                        filterOK = false;
                }
                else
                {
                    if (ResourceStatus != 2)
                        filterOK = false;
                }
            }

            return filterOK;
        }

        private void AddNewResource_Click(object sender, RoutedEventArgs e)
        {
            // Uses the current type filter, so with "<All>" (-1) a type-picker dialog opens first.
            ShowAddNewPopupWindow(ResourceType);
        }

        /// <summary>
        /// Chooses the creation dialog by type id, and any id not matched here opens nothing. Type
        /// 4 and three named types share ResourceCreationDlg, which receives the id in RefId.
        /// </summary>
        private void ShowAddNewPopupWindow(int refid)
        {
            if (refid == 4 ||
                   refid == (int)BasicDataReferenceItem.resourcePurchaser ||
                   refid == (int)BasicDataReferenceItem.resourceProspekt ||
                   refid == (int)BasicDataReferenceItem.resourceSalesPerson)
            {
                var dlg = new ResourceCreationDlg();

                dlg.RefId = refid;
                dlg.Show();
                dlg.Closed += new EventHandler(OnResDlgClosed);
            }
            else
                if (refid == (int)BasicDataReferenceItem.resourceCustomer)
                {
                    var dlg = new ResourceCustomerCreationWithTabsDlg();
                    dlg.Show();
                    dlg.Closed += new EventHandler(OnResCusDlgClosed);

                }
                else
                    if (refid == (int)BasicDataReferenceItem.resourceEmployee)
                    {
                        var dlg = new ResourceEmployeeCreationDlg();
                        dlg.Show(false);
                        dlg.Closed += new EventHandler(OnResEmpDlgClosed);
                    }
                    else
                        if (refid == (int)BasicDataReferenceItem.resourceLeverandoer)
                        {
                            var dlg = new ResourceNewBizzCreationDlg();
                            dlg.Show(false);
                            dlg.Closed += new EventHandler(OnResNewBizzDlgClosed);
                        }
                        else
                            if (refid == (int)BasicDataReferenceItem.resourceCompany)
                            {
                                // The company dialog has its controls filled by LoadDataToControls
                                // before it is shown.
                                var dlg = new ResourceCompanyCreationDlg();
                                dlg.Closed += new EventHandler(OnCreateNewCompanyCompleted);
                                dlg.LoadDataToControls();
                                dlg.Show();
                            }
                            else
                                if (refid == -1)
                                {
                                    var dlg = new ResourceCreationAllTypeList();
                                    dlg.Show();
                                    dlg.Closed += new EventHandler(OnAllTypeListDlgClosed);
                                }
        }

        /// <summary>
        /// DialogResult is a nullable bool, and comparing it with true treats a null result as
        /// cancel. On OK the chosen type's EnumVal goes back into the dispatcher.
        /// </summary>
        private void OnAllTypeListDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceCreationAllTypeList;
            if (dlg.DialogResult == true)
            {
                ShowAddNewPopupWindow(((EnumDescr)((Selector)dlg.ResourceTypeList).SelectedItem).EnumVal);
            }
        }

        /// <summary>
        /// Setting CurrentRessID starts a full reload if the id changed. A second load then fetches
        /// only the new resource so it can be selected.
        /// </summary>
        private void OnResEmpDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceEmployeeCreationDlg;
            if (dlg.DialogResult == true)
            {
                this.CurrentRessID = dlg.NewResId;
                if (CurrentRessID.HasValue)
                {
                    // RefreshCurrent replaces any cached copy of that entity with the server
                    // values, and the last argument makes load errors throw.
                    var op = domainContext.Load(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault(0)), LoadBehavior.RefreshCurrent, true);

                    op.Completed += (ss, ee) =>
                    {
                        // Selecting the row fires SelectionChanged, which starts the timer that
                        // passes the new id on to the parent search list.
                        RessSimple newResource = domainContext.RessSimples.FirstOrDefault(x => x.RessID == CurrentRessID);
                        if (newResource != null)
                        {
                            SimpleDataGrid.SelectedItem = newResource;
                        }
                    };
                }
            }
        }

        private void OnResCusDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceCustomerCreationWithTabsDlg;
            if (dlg.DialogResult == true)
            {
                this.CurrentRessID = dlg.NewRessourceId;
                if (CurrentRessID.HasValue)
                {
                    var op = domainContext.Load(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault(0)), LoadBehavior.RefreshCurrent, true);

                    op.Completed += (ss, ee) =>
                    {
                        RessSimple newResource = domainContext.RessSimples.FirstOrDefault(x => x.RessID == CurrentRessID);
                        if (newResource != null)
                        {
                            SimpleDataGrid.SelectedItem = newResource;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Unlike the other dialogs, this one only collects input. The resource is created here
        /// from the entered name, the chosen primary activity (or null) and the current user's id,
        /// with every other argument fixed.
        /// </summary>
        private void OnResDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceCreationDlg;
            if (dlg.DialogResult == true)
            {
                int? primeryActivity;
                if (dlg.PrimaryActivityCb.SelectedItem != null)
                {
                    primeryActivity = ((PrimaryActivity)dlg.PrimaryActivityCb.SelectedItem).AID;
                }
                else
                {
                    primeryActivity = null;
                }
                string txtName = dlg.txtName.Text;
                var op = resCreationDomainContext.CreateNewResource(txtName, dlg.RefId, MainPage.Instance.CurrentAccount.UserID, null, null, 0, primeryActivity, false, false, null, false);

                // op.Value carries the new resource id. On error nothing is reloaded or selected.
                op.Completed += (s2, e2) =>
                {
                    if (!op.HasError)
                    {
                        CurrentRessID = op.Value;
                        if (CurrentRessID.HasValue)
                        {
                            var op1 = domainContext.Load(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault(0)), LoadBehavior.RefreshCurrent, true);

                            op1.Completed += (ss, ee) =>
                            {
                                RessSimple newResource = domainContext.RessSimples.FirstOrDefault(x => x.RessID == CurrentRessID);
                                if (newResource != null)
                                {
                                    SimpleDataGrid.SelectedItem = newResource;
                                }
                            };
                        }
                    }
                };
                // The progress window is tied to the create operation and appears while the call
                // runs.
                OperationInProgressChildWindow msgBox = new OperationInProgressChildWindow(op, "Creating resource", "Creating resource");
                msgBox.Show();
            }
        }

        private void OnResNewBizzDlgClosed(object sender, EventArgs e)
        {
            var dlg = sender as ResourceNewBizzCreationDlg;
            if (dlg.DialogResult == true)
            {
                this.CurrentRessID = dlg.NewRes;
                if (CurrentRessID.HasValue)
                {
                    var op = domainContext.Load(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault(0)), LoadBehavior.RefreshCurrent, true);

                    op.Completed += (ss, ee) =>
                    {
                        RessSimple newResource = domainContext.RessSimples.FirstOrDefault(x => x.RessID == CurrentRessID);
                        if (newResource != null)
                        {
                            SimpleDataGrid.SelectedItem = newResource;
                        }
                    };
                }
            }
        }

        /// <summary>
        /// The company dialog reports the new id through CompanyId, and that id is then loaded and
        /// selected like the other creation results.
        /// </summary>
        private void OnCreateNewCompanyCompleted(object sender, EventArgs e)
        {
            var dlg = sender as ResourceCompanyCreationDlg;

            if (dlg.DialogResult.Value)
            {
                this.CurrentRessID = dlg.CompanyId;
                if (CurrentRessID.HasValue)
                {
                    var op = domainContext.Load(domainContext.GetRessSimpleSelectedQuery(CurrentRessID.GetValueOrDefault(0)), LoadBehavior.RefreshCurrent, true);

                    op.Completed += (ss, ee) =>
                    {
                        RessSimple newResource = domainContext.RessSimples.FirstOrDefault(x => x.RessID == CurrentRessID);
                        if (newResource != null)
                        {
                            SimpleDataGrid.SelectedItem = newResource;
                        }
                    };
                }
            }
        }

        private void ConvertResource_Click(object sender, RoutedEventArgs e)
        {
            // Opens the conversion menu. SetupContextMenu is where customer-type entries are added
            // to it.
            SettingContextMenu.IsOpen = true;
        }

        /// <summary>
        /// Adds one menu item for each entry in list 54 whose value is the customer type. The
        /// item's Value is that type id, which SettingContextMenu_ItemClicked reads back from the
        /// sender.
        /// </summary>
        private void SetupContextMenu()
        {
            var res = (from x in EnumMessageBasicSettingHelper.GetEnumDescr(54)
                               where x.EnumVal == (int)BasicDataReferenceItem.resourceCustomer
                               select x);

            foreach (var s in res)
            {
                SettingContextMenu.AddItemToItemsource
                            (new WBContextMenuItem
                            (
                             s.EnumDescr1,          //Header
                             s.EnumVal    //Value
                               )
                           );
            }   
        }

        private void SettingContextMenu_ItemClicked(object sender, RoutedEventArgs e)
        {
            RessSimple selectedResource = SimpleDataGrid.SelectedItem as RessSimple;

            if (selectedResource == null)
            {
                return;
            }
            // Looks up the display names of the row's current type and the target type, for use in
            // the confirmation text.
            var selectedResourceType = (from x in EnumMessageBasicSettingHelper.GetEnumDescr(54)
                                        where x.EnumVal == selectedResource.RessTypeID
                                        select x).FirstOrDefault();

            var newResourceType = (from x in EnumMessageBasicSettingHelper.GetEnumDescr(54)
                                   where x.EnumVal == ((WBContextMenuItem)sender).Value
                                   select x).FirstOrDefault();

            // Refuses to start a conversion while either context is loading or submitting.
            if (selectedResource == null || IsBusy)
            {
                return;
            }

            string msg = String.Format("Are you sure you want to convert {0} from resource type {1} to resource type {2}", selectedResource.RessNavn, selectedResourceType.EnumDescr1, newResourceType.EnumDescr1);
            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
            ("WorkBook", msg,
            MessageBoxButtons.OKCancel, MessageBoxType.Warning);
            msgBox.Show();
            msgBox.Closed += new EventHandler((s2, e2) =>
            {
                if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                {
                    // sender is the menu item captured from the outer handler, so the target type
                    // is read when the user confirms.
                    var resType = ((WBContextMenuItem)sender).Value;
                    var op = resCreationDomainContext.ResourceCreateConvert(selectedResource.RessID, resType);

                    op.Completed += new EventHandler((s3, e3) =>
                    {
                        // After the conversion completes, the full list is reloaded so the row
                        // shows its new type.
                        OnLoadData(LoadDataOperationArgs.Add);
                    });

                    OperationInProgressChildWindow msgBox1 = new OperationInProgressChildWindow(op);
                    msgBox1.Show();
                }
            });
        }

        private void OnExportData(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Toggles the selected row: an active row asks to deactivate (message 64163), and an
        /// inactive row asks to reactivate (message 64164). Each call sends the current user's id
        /// with the resource id.
        /// </summary>
        private void OnActivateDeactivateResource_ButtonClick(object sender, RoutedEventArgs e)
        {
            object item = SimpleDataGrid.SelectedItem;

            if (item == null)
            {
                return;
            }

            if (((RessSimple)item).RessAktiv)
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
                ("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64163),
                MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += new EventHandler((s3, e3) =>
                {
                    if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                    {
                        var op = resCreationDomainContext.ResourceDeActivate(MainPage.Instance.CurrentAccount.UserID, ((RessSimple)item).RessID);
                    }
                });
                msgBox.Show();
            }
            else
            {
                WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox
               ("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64164),
               MessageBoxButtons.OKCancel, MessageBoxType.Question);
                msgBox.Closed += new EventHandler((s2, e2) =>
                {
                    if (msgBox.MessageBoxResult == System.Windows.MessageBoxResult.OK)
                    {
                        var op = resCreationDomainContext.ResourceReActivate(MainPage.Instance.CurrentAccount.UserID, ((RessSimple)item).RessID);
                    }
                });
                msgBox.Show();
            }
        }

        #region Dialogresult Events

        #endregion

        /// <summary>
        /// Restarting on every change means fast keyboard moves through rows reach the parent only
        /// for the row where the user stops.
        /// </summary>
        private void SimpleDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            KeyDownTimer.Stop();
            KeyDownTimer.Start();
        }

        private void TextBox_Loaded(object sender, RoutedEventArgs e)
        {
        }


        private void SkypelinkButton_Click(object sender, RoutedEventArgs e)
        {
            HyperlinkButton link = (HyperlinkButton)sender;
            HtmlWindow window = HtmlPage.Window;
            // The button's Tag must hold an absolute URI string. The browser window is sent there.
            window.Navigate(new Uri((link.Tag).ToString()));

        }

        #region --- Inline Edding ---

        /// <summary>
        /// Does nothing while busy. Blank initials undo every pending change in domainContext, not
        /// just this row. Other edits are committed and submitted, and an email edit may first wait
        /// for a server check.
        /// </summary>
        private void SimpleDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }

            RessSimple current = ((DataGridRow)e.Row).DataContext as RessSimple;
            if (current != null)
            {
                // Initials that are empty or only whitespace count as blank.
                if (String.IsNullOrEmpty(current.ResInitials) || String.IsNullOrWhiteSpace(current.ResInitials))
                {
                    domainContext.RejectChanges();
                    return;
                }
            }

            bool emailExists = false;
            bool showWarningInsteadOfErrorMessage = false;
            bool uniqueEmail = false;
            // The setting is a string compared with the numbers of the two
            // UniqueEmailAddressSetting values. Any other value turns the email check off.
            var uniqueEmailSetting = EnumMessageBasicSettingHelper.GetBasicSetting((int)BasicDataReferenceItem.ResourceBookUniqueEmailRequired);
            if (uniqueEmailSetting == ((int)UniqueEmailAddressSetting.UseWarningMessageToAskUser).ToString()) //Warning msg
            {
                uniqueEmail = true;
                showWarningInsteadOfErrorMessage = true;
            }
            if (uniqueEmailSetting == ((int)UniqueEmailAddressSetting.NotAllowToSaveAndGiveError).ToString()) //Error msg
            {
                uniqueEmail = true;
            }
            // The server check runs only for an email-column edit while uniqueness is required.
            // Every other edit falls through to the immediate commit at the end.
            if (e.Column == SimpleDataGrid["emailColumn"])
            {
                if (uniqueEmail)
                {
                    if (SimpleDataGrid.SelectedItem == null)
                    {
                        return;
                    }
                    RessSimple item = SimpleDataGrid.SelectedItem as RessSimple;
                    if (item == null)
                    {
                        return;
                    }
                    // Sends the row's email together with its RessID, and the boolean answer
                    // arrives in the completion callback.
                    var op = resCreationDomainContext.DoesEmailExist(item.Email, item.RessID);
                    op.Completed += (s2, e2) =>
                    {
                        var o = s2 as InvokeOperation;
                        if (o == null) return;

                        emailExists = (bool)o.Value; //call server

                        // In error mode a duplicate undoes the changes, reloads the list and
                        // throws message 61705, so the commit below never runs. In warning mode
                        // message 64685 is shown and the edit is still saved.
                        if (emailExists) //Email does exist
                        {
                            if (!showWarningInsteadOfErrorMessage)
                            {
                                domainContext.RejectChanges();
                                OnLoadData(LoadDataOperationArgs.Add);
                                throw new global::WorkBook.Server.Services.WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(61705));
                            }
                            else
                            {
                                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64685));
                            }
                        }

                        SimpleDataGrid.CommitEdit();
                        domainContext.SubmitChanges();
                    };

                    // Returns so the commit below does not run before the server has answered.
                    return;
                }
            }

            SimpleDataGrid.CommitEdit();
            domainContext.SubmitChanges();
        }

        /// <summary>
        /// Fetches the customer record of the selected row and fills a new customer dialog from it
        /// and from the row's address fields. Account manager, team and admin fee are left empty.
        /// </summary>
        private void OnCopyCustomer_ButtonClick(object sender, RoutedEventArgs e)
        {
            var selRes = SimpleDataGrid.SelectedItem as RessSimple;
            if (selRes != null)
            {
                InvokeOperation<Cust> op = resCreationDomainContext.GetCustomerBasedOnId(selRes.RessID);
                op.Completed += delegate(object s2, EventArgs e2)
                {
                    InvokeOperation io = s2 as InvokeOperation;
                    if (io == null || io.HasError)
                    {
                        return;
                    }
                    
                        Cust data = (Cust)io.Value;
                        var resCusDlg = new ResourceCustomerCreationWithTabsDlg();
                        // For a customer named "North", the dialog starts with "North - copy".
                        resCusDlg.CustomerName = data.CustName + " - copy";
                        resCusDlg.CustomerTypeId = (int)data.CustTypeId;
                        resCusDlg.CurrencyId = data.CurrencyID;
                        // Null address, phone, postcode, city and reference values become empty
                        // text.
                        if (selRes.AdrL1 != null)
                        {
                            resCusDlg.txtAdd1.Text = selRes.AdrL1;
                        }
                        else
                        {
                            resCusDlg.txtAdd1.Text = "";
                        }

                        
                        // The countries arrive asynchronously, so CountryId may be set after the
                        // dialog is already shown. It stays unset when no country's Iso2Cd matches
                        // the row's LandekodeID.
                        var op2 = resCreationDomainContext.Load(resCreationDomainContext.GetCountriesQuery());
                        op2.Completed += new EventHandler((s3, e3) =>
                        {
                            Country coun = resCreationDomainContext.Countries.FirstOrDefault(x => x.Iso2Cd == selRes.LandekodeID);
                            if (coun != null)
                            {
                                resCusDlg.CountryId = coun.CountryId;
                            }
                        });
                        resCusDlg.CountryStateId = selRes.CountryStateId;
                        resCusDlg.CountryCountyId = selRes.CountryCountyId;
                        if (selRes.Tel1 != null)
                        {
                            resCusDlg.txtTel.Text = selRes.Tel1;
                        }
                        else
                        {
                            resCusDlg.txtTel.Text = "";
                        }

                        if (selRes.PostKodeID != null)
                        {
                            resCusDlg.txtPostCode.Text = selRes.PostKodeID;
                        }
                        else
                        {
                            resCusDlg.txtPostCode.Text = "";
                        }

                        if (selRes.ByNavn != null)
                        {
                            resCusDlg.txtCity.Text = selRes.ByNavn;
                        }
                        else
                        {
                            resCusDlg.txtCity.Text = "";
                        }

                        resCusDlg.AccountManager = null;
                        resCusDlg.Team = null;

                        if (data.RefKey != null)
                        {
                            resCusDlg.txtRefKey.Text = data.RefKey;
                        }
                        else
                        {
                            resCusDlg.txtRefKey.Text = "";
                        }

                        resCusDlg.PayTermId = data.PayTermId;

                        resCusDlg.CreditMaxAmount = data.CreditMaxAmt;
                        resCusDlg.CreditMaxCheck = data.CreditMaxCheck;
                        resCusDlg.CustAccountNum = data.CustAccountNum;
                        resCusDlg.CustAccountNumRequiredOnInv = (data.CustAccountNumRequiredOnInv);
                        resCusDlg.CustOrderNoRequiredOnInv = (data.CustOrderNoRequiredOnInv);
                        resCusDlg.CustOrderNoTitle = (data.CustOrderNoTitle);
                        resCusDlg.ColorRGB = (data.ColorRGB);
                        resCusDlg.PriceList = data.PricelistID;
                        resCusDlg.lcid = data.LCID;

                        resCusDlg.AdminFee = null;
                        resCusDlg.Show();
                        // Closing goes through the same handler as a normal customer creation,
                        // which loads and selects the new resource.
                        resCusDlg.Closed += new EventHandler(OnResCusDlgClosed);
                };
            }
        }

        private void SimpleDataGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
        }
        
                #endregion
    }
}

#pragma warning restore 1591

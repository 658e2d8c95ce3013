/*
 * A Silverlight page for managing access roles: it lists roles, shows the users and the menu-item
 * tree of the selected role, and assigns roles to employees. OnLoadData batches the role,
 * menu-item and role-to-item queries into domainContext, and InitialData_Completed turns the
 * result into AccessRoles and SelectedRole. GetSelectedRoleData then loads that role's users and
 * rebuilds the tree from AppMenuItems and AccessRoleToAppMenuItems. Creating, duplicating or
 * deleting a role clears the cached roles and links, reloads them and ends in
 * GetAllAccessRoles_Completed. Changes in the dts context are submitted automatically, and
 * dbTypeContext sets IsProductionDB, which hides the top-level "Development" node whichever of the
 * tree or the flag arrives first. domainContext.Resses is filled both by the per-role user query
 * and by the all-users query.
 */
namespace WorkBook.Client.Views.Setup.AccessRightsForRoles
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Documents;
    using System.Windows.Navigation;
    using Helper;
    using Controls;
    using Controls.WBDataGridColumns;

    // using MimeFen.Silverlight.Core; (namespace held by no part)
    using Infrastructure.View;
    using Infrastructure.View.UriMapper;
    using Server.Services.Roles;
    using Server.Services.Authentication;
    using RoleDomainContext = WorkBook.Server.Services.Roles.RoleDomainContext;

    [UriMapping("Setup/AccessRightsForRoles/AccessRightsForRoles")]
    public partial class AccessRightsForRoles : BasePageView
	{

        /// <summary>
        /// Id of the role last chosen in the list box; InitialData_Completed uses it to reselect
        /// that role after a reload, and null there means the first role.
        /// </summary>
        private int? selectedAccessId;
        /// <summary>
        /// Registered with null metadata, so setting the value runs no change callback here; the
        /// users and tree only refresh through GetSelectedRoleData.
        /// </summary>
        public static readonly DependencyProperty SelectedRoleProperty = DependencyProperty.Register("SelectedRole", typeof(AccessRole), typeof(AccessRightsForRoles), null);
        /// <summary>
        /// Roles shown in the list, always without UserType 1; each has Role_PropertyChanged
        /// attached, so the old list must be unsubscribed before it is replaced.
        /// </summary>
        public List<AccessRole> AccessRoles { get; set; }
        public AccessRole SelectedRole
        {
            get { return (AccessRole)GetValue(SelectedRoleProperty); }
            set { this.SetValue(SelectedRoleProperty, value); }
        }

        /// <summary>
        /// Enum descriptions used to turn the selected role's UserType into display text; refilled
        /// on every load.
        /// </summary>
        public List<EnumDescr> UserTypes { get; set; }
        /// <summary>
        /// Root nodes of the menu tree for the selected role, rebuilt from scratch for each role.
        /// </summary>
        public ObservableCollection<Node> Items { get; set; }
        /// <summary>
        /// True when the server reports the database is not a demo; then the "Development" root
        /// node is removed from Items.
        /// </summary>
        public bool IsProductionDB { get; set; }

        /// <summary>
        /// Holds the roles, menu items, role-to-item links and users that every handler here reads
        /// and reloads.
        /// </summary>
        private readonly RoleDomainContext domainContext = new RoleDomainContext();
        /// <summary>
        /// Used only to ask whether the database is a demo database.
        /// </summary>
        private readonly ServerVersionContext dbTypeContext = new ServerVersionContext();

        public AccessRightsForRoles()
        {
            InitializeComponent();
            // Keeps IsBusy in step with loading and submitting on domainContext.
            this.domainContext.PropertyChanged += this.DomainContext_PropertyChanged;
            // Any property change on this context queues Submit on the dispatcher; changes such as
            // IsLoading flipping end at Submit's early return because nothing is pending, so only
            // real edits are saved.
            this.dts.DomainContext.PropertyChanged +=
                (s, e) =>
                Dispatcher.BeginInvoke(
                    () =>
                    {
                        this.Submit(s as DomainContext);
                    });

            //workaround to take the space up
            EmployeeCrossCompanyAccessTab.EmpCompGrid.Margin = new Thickness(-5, 0, 0, -3);
            //workaround to produce seamless grid without 1px left border...
            EmployeeCrossCompanyAccessTab.toolbarBorder.Margin = new Thickness(-5, 0, 0, 0);

		}
		
        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
        }
        /// <summary>
        /// Detaches the role handlers so edits to these entities no longer trigger saves once the
        /// page is left.
        /// </summary>
        protected override void OnNavigatingFrom(NavigatingCancelEventArgs e)
        {
            if (this.AccessRoles != null)
                foreach (var accessRole in this.AccessRoles)
                    accessRole.PropertyChanged -= Role_PropertyChanged;
            base.OnNavigatingFrom(e);
        }
        /// <summary>
        /// isReload is not used; the role set is cleared before the batch so the reloaded roles
        /// replace the old ones instead of merging with entities already cached.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.UserTypes = EnumMessageBasicSettingHelper.GetEnumDescr(153).ToList();
            this.domainContext.AccessRoles.Clear();
            EmployeeCrossCompanyAccessTab.OnLoadDataRemote();
            this.dts.Load();

            var batch = new BatchLoader(this.domainContext);
            batch.Add(
                this.domainContext.GetAccessRolesQuery()).Add(
                this.domainContext.GetAppMenuItemsQuery().OrderBy(u => u.AppUrl)).Add(
                this.domainContext.GetAccessRoleToAppMenuItemQuery()).Execute().Completed += this.InitialData_Completed;

        }
        /// <summary>
        /// Saves all pending changes of ctx and then calls itself again; after a success or a
        /// rejected failure nothing is pending, so that second call takes the early return and, if
        /// dataReload is set, reloads the page. Example: one modified entity with dataReload true
        /// gives a submit, then Submit again, then OnLoadData(true).
        /// </summary>
        private void Submit(DomainContext ctx, bool dataReload = false)
        {
            // Any entity in the change set that is not Unmodified means there is something to
            // save.
            if (ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault() == null)
            {
                if (dataReload)
                    OnLoadData(true);
                return;
            }

            // A change that arrives while busy is not lost: the re-call after the running submit
            // completes picks it up.
            if (this.IsBusy)
                return;

            this.IsBusy = true;

            //manually ending edit input
            foreach (var entity in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                entity.EndEdit();
            }

            ctx.SubmitChanges().Completed += (s, e) =>
            {
                this.IsBusy = false;
                // When CheckError returns true the changes are rejected, so the following re-call
                // finds nothing pending instead of retrying the same failing submit.
                if (RIAHelper.CheckError(s as OperationBase))
                    ctx.RejectChanges();
                // Queued on the dispatcher so the re-check runs after IsBusy is cleared and the
                // completion handler has returned.
                this.Dispatcher.BeginInvoke(() =>
                                            {
                                                this.Submit(ctx, dataReload);
                                            });

            };

        }
        private void DomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting;
        }

        /// <summary>
        /// Sorted by Title here, unlike GetAllAccessRoles_Completed. The remembered id is copied
        /// before ItemsSource is set, because resetting ItemsSource can raise SelectionChanged,
        /// which overwrites selectedAccessId with the first role. If the remembered role no longer
        /// exists, SelectedRole becomes null and GetSelectedRoleData does nothing.
        /// </summary>
        private void InitialData_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.domainContext.AccessRoles != null && this.domainContext.AccessRoles.Count > 0)
            {
                AccessRoles = new List<AccessRole>(this.domainContext.AccessRoles.Where(r => r.UserType != 1).OrderBy(p => p.Title));
                foreach (var accessRole in AccessRoles)
                    accessRole.PropertyChanged += Role_PropertyChanged;
                var tmpRoleId = selectedAccessId;
                this.AccessRolesListBox.ItemsSource = AccessRoles;

                SelectedRole = this.AccessRoles.FirstOrDefault(x => x.AccessRoleId == (tmpRoleId ?? AccessRoles.First().AccessRoleId));
                GetSelectedRoleData();
            }


            // When the employee tab is already open, its grid is filled too; otherwise the tab's
            // SelectionChanged loads it later.
            if (AccessRightsTabControl.SelectedItem == setupOfEmployees)
            {
                BatchLoader batch = new BatchLoader(this.domainContext);
                batch.Add(
                    this.domainContext.GetRessesQuery()).Execute().Completed += this.GetUsers_Completed;
            }

            // The demo flag comes back in GetIsDemoDB_Completed, which may run before or after the
            // tree is built.
            BatchLoader batch2 = new BatchLoader(this.dbTypeContext);

            batch2.Add(
                this.dbTypeContext.IsDemoDatabase(), this.GetIsDemoDB_Completed, true).Execute();

        }

        /// <summary>
        /// Covers the case where the tree already exists when the flag arrives; if the tree is
        /// built later, GenerateUrlTreeView removes the node itself. Only top-level nodes are
        /// matched by title.
        /// </summary>
        private void GetIsDemoDB_Completed(object sender, System.EventArgs e )
        {
            var res = sender as InvokeOperation<bool> ;

            if( res != null )
            {
                this.IsProductionDB = !res.Value ;

                if (this.IsProductionDB && Items != null)
                {
                    Node developmentItem = Items.Where(i => i.Title == "Development").FirstOrDefault();
                    if( developmentItem != null)
                        Items.Remove(developmentItem);
                }
            }


        }

        /// <summary>
        /// Shows the names of the users loaded for the selected role; an empty result sets
        /// ItemsSource to null, which clears the list.
        /// </summary>
        private void GetUsersByRoleAndUserType_Completed(object sender, EventArgs e)
        {
            if (this.domainContext.Resses != null && this.domainContext.Resses.Count > 0)
                UsersListBox.ItemsSource = from r in this.domainContext.Resses
                                           select r.RessNavn;
            else
                UsersListBox.ItemsSource = null;
        }
        /// <summary>
        /// Runs after a role is created, duplicated or deleted. It re-subscribes the new role list
        /// in the context's order, selects the last list item, and reloads ddsAccessRoles in every
        /// case.
        /// </summary>
        private void GetAllAccessRoles_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.domainContext.AccessRoles != null && this.domainContext.AccessRoles.Count > 0)
            {
                if (this.AccessRoles != null)
                    foreach (var accessRole in this.AccessRoles)
                        accessRole.PropertyChanged -= Role_PropertyChanged;
                AccessRoles = new List<AccessRole>(this.domainContext.AccessRoles.Where(r => r.UserType != 1));
                foreach (var accessRole in AccessRoles)
                    accessRole.PropertyChanged += Role_PropertyChanged;
                AccessRolesListBox.ItemsSource = AccessRoles;

                //select the last one
                if (AccessRolesListBox.Items.Last() != null)
                {
                    AccessRolesListBox.SelectedIndex = AccessRolesListBox.Items.IndexOf(AccessRolesListBox.Items.Last());
                    AccessRolesListBox.ScrollIntoView(AccessRolesListBox.Items.Last());
                }
            }

            ddsAccessRoles.Load();
        }
        /// <summary>
        /// Builds one grid row per active user with RessTypeID 2 and a non-null UserAcountType
        /// below 4, sorted by name. Each row offers only roles whose UserType equals that user's
        /// account type; for example, a user of type 2 sees only roles with UserType 2, taken from
        /// the unfiltered context set.
        /// </summary>
        private void GetUsers_Completed(object sender, BatchLoaderCompletedEventArgs e)
        {
            if (this.domainContext.Resses != null && this.domainContext.Resses.Count > 0)
            {
                ObservableCollection<EmployeeSetupItem> listOfItems = new ObservableCollection<EmployeeSetupItem>();
                foreach (var ress in domainContext.Resses.Where(r => r.RessTypeID == 2 && r.RessAktiv == true && r.UserAcountType < 4 && r.UserAcountType != null).OrderBy(r => r.RessNavn))
                {
                    listOfItems.Add(new EmployeeSetupItem()
                    {
                        Ress = ress,
                        AccessRolesAllowed = domainContext.AccessRoles.Where(r => r.UserType == ress.UserAcountType).ToList()
                    });
                }
                EmployeeSetupGrid.ItemsSource = listOfItems;
            }
        }

        /// <summary>
        /// Renaming a role or editing its comment is saved at once; other property changes are not
        /// submitted here.
        /// </summary>
        private void Role_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Title") || e.PropertyName.Equals("Comment"))
            {
                if (this.domainContext.HasChanges)
                    RIAHelper.SubmitChangesAndHandleErrors(this.domainContext);
            }
        }
        /// <summary>
        /// Wraps around: at the first role, or when SelectedRole is not in the list (pos -1), it
        /// goes to the last; with three roles, pos 0 gives index 2.
        /// </summary>
        private void BtnPrevRole_Click(object sender, RoutedEventArgs e)
        {
            int pos = AccessRoles.IndexOf(SelectedRole);
            if (pos <= 0)
                SelectedRole = AccessRoles.Last();
            else
                SelectedRole = AccessRoles[pos - 1];
        }

        /// <summary>
        /// Wraps to the first role after the last; with three roles, pos 2 gives the first. A role
        /// not in the list gives pos -1, so index 0 is chosen as well.
        /// </summary>
        private void BtnNextRole_Click(object sender, RoutedEventArgs e)
        {
            int pos = AccessRoles.IndexOf(SelectedRole);
            if (AccessRoles.Count == pos + 1)
                SelectedRole = AccessRoles.First();
            else
                SelectedRole = AccessRoles[pos + 1];

        }
        private void AccessRolesListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A cleared selection falls back to the first role's id. GetSelectedRoleData reads
            // SelectedRole, not the list box item.
            selectedAccessId = ((AccessRolesListBox.SelectedItem != null) ? ((AccessRolesListBox.SelectedItem) as AccessRole).AccessRoleId : AccessRoles.FirstOrDefault().AccessRoleId);
            GetSelectedRoleData();
        }
        private void AccessRightsTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Null check because SelectionChanged can fire while InitializeComponent runs, before
            // the field is set; index 1 is the tab that loads all users for the employee grid.
            if (AccessRightsTabControl != null)
            {
                if (AccessRightsTabControl.SelectedIndex.Equals(1))
                {
                    BatchLoader batch = new BatchLoader(domainContext);
                    batch.Add(domainContext.GetRessesQuery()).Execute().Completed += GetUsers_Completed;
                }
            }
        }

        private void EmployeeSetupGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (domainContext.HasChanges)
            {
                // The edit is committed before submitting so the value in the cell is part of the
                // save.
                EmployeeSetupGrid.CommitEdit();
                RIAHelper.SubmitChangesAndHandleErrors(domainContext);
            }
        }
        private void CreateNewRole_Click(object sender, RoutedEventArgs e)
        {
            AccessRoleCreationDlg msg = new AccessRoleCreationDlg();
            msg.Show();
            // Reloading after the dialog is left to AccessRoleCreationPopup_Closed, which acts
            // only on a positive result.
            msg.Closed += AccessRoleCreationPopup_Closed;
        }
        private void DuplicateRole_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedRole != null && !this.IsBusy)
            {
                // The prompt proposes the selected title followed by " copy" as the new name.
                WorkBookMessageInputBox msg = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessage(61535), SelectedRole.Title + " copy");
                msg.Closed += (s, e2) =>
                {
                    if (msg.DialogResult == true)
                    {
                        // A detached AccessRole used only as a parameter: it carries the source
                        // role's id together with the new title, user type and comment.
                        AccessRole accessRoleToDuplicate = new AccessRole();
                        accessRoleToDuplicate.AccessRoleId = SelectedRole.AccessRoleId;
                        accessRoleToDuplicate.Title = msg.Result;
                        accessRoleToDuplicate.UserType = SelectedRole.UserType;
                        accessRoleToDuplicate.Comment = SelectedRole.Comment;
                        
                        this.domainContext.AccessRoleDuplicate(accessRoleToDuplicate).Completed +=
                        (s3, e3) =>
                        {
                            var iop = s3 as InvokeOperation;
                            if (iop != null && !iop.HasError)
                            {
                                BatchLoader batch = new BatchLoader(this.domainContext);
                                // Entity sets are cleared before reloading because a load merges
                                // results into the cached sets; menu items are not reloaded since
                                // a duplicate does not change them.
                                this.domainContext.AccessRoles.Clear();
                                batch.Add(this.domainContext.GetAccessRolesQuery());
                                this.domainContext.AccessRoleToAppMenuItems.Clear();
                                batch.Add(this.domainContext.GetAccessRoleToAppMenuItemQuery());
                                batch.Execute().Completed += this.GetAllAccessRoles_Completed;
                            }
                        };
                    }

                };

                msg.Show();
            }
        }
        private void DeleteRole_Click(object sender, RoutedEventArgs e)
        {
            if (SelectedRole == null || this.IsBusy)
                return;

            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("WorkBook",
                            EnumMessageBasicSettingHelper.GetMessage(63550),
                            MessageBoxButtons.CancelOK,
                            MessageBoxType.Warning);

            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult == MessageBoxResult.OK)
                {
                    // SelectedRole is read when the dialog closes, not when Delete was clicked; on
                    // success roles and links are cleared and reloaded as for a duplicate.
                    this.domainContext.AccessRoleDelete(SelectedRole).Completed +=
                        (s3, e3) =>
                        {
                            var iop = s3 as InvokeOperation;
                            if (iop != null && !iop.HasError)
                            {
                                BatchLoader batch = new BatchLoader(this.domainContext);
                                this.domainContext.AccessRoles.Clear();
                                batch.Add(this.domainContext.GetAccessRolesQuery());
                                this.domainContext.AccessRoleToAppMenuItems.Clear();
                                batch.Add(this.domainContext.GetAccessRoleToAppMenuItemQuery());
                                batch.Execute().Completed += this.GetAllAccessRoles_Completed;
                            }
                        };
                }
            };

            msg.Show();
        }
        /// <summary>
        /// Reloads roles and links only when the creation dialog closed with DialogResult true.
        /// </summary>
        private void AccessRoleCreationPopup_Closed(object sender, System.EventArgs e)
        {
            AccessRoleCreationDlg msg = sender as AccessRoleCreationDlg;
            if (msg.DialogResult == true)
            {
                BatchLoader batch = new BatchLoader(this.domainContext);
                this.domainContext.AccessRoles.Clear();
                batch.Add(this.domainContext.GetAccessRolesQuery());
                this.domainContext.AccessRoleToAppMenuItems.Clear();
                batch.Add(this.domainContext.GetAccessRoleToAppMenuItemQuery());
                batch.Execute().Completed += this.GetAllAccessRoles_Completed;
            }
        }
        /// <summary>
        /// Limits the auto-complete choices to roles from the "AccessRoles" data source whose
        /// UserType matches the account type of the user selected in EmployeeSetupGrid2.
        /// </summary>
        private void AccessRightsForRoles_Loading(object sender, RoutedEventArgs e)
        {
            DomainDataSource domainDataSource = Resources["AccessRoles"] as DomainDataSource;
            WBAutoCompleteColumn col = sender as WBAutoCompleteColumn;
            Ress selectedRess = EmployeeSetupGrid2.SelectedItem as Ress;
            col.ItemsSource = domainDataSource.Data.Cast<AccessRole>().Where(x => x.UserType == selectedRess.UserAcountType);
        }

        /// <summary>
        /// The row's Ress is looked up by id in domainContext.Resses; Single requires exactly one
        /// match there. On OK the chosen user type and role are both written before one submit, and
        /// dts reloads after it completes.
        /// </summary>
        private void wbBtnChooseAccessRole_ButtonClicked(object sender, EventArgs e)
        {

            Ress gridSelected = (Ress)((FrameworkElement)sender).DataContext;
            Ress selectedRess = domainContext.Resses.Single(x => x.RessID == gridSelected.RessID);
            wbBtnChooseAccessRoleDlg accessRoleDlg = new wbBtnChooseAccessRoleDlg();
            accessRoleDlg.empId = selectedRess.RessID;
            accessRoleDlg.Closed += (s2, e2) =>
            {
                if (accessRoleDlg.DialogResult == true)
                {
                    selectedRess.UserAcountType = accessRoleDlg.UserTypeId;
                    selectedRess.AccessRoleId = accessRoleDlg.AccessRoleId;

                    domainContext.SubmitChanges().Completed +=
                       (s3, e3) =>
                       {
                           this.dts.Load();
                       };
                }
            };
            accessRoleDlg.Show();
        }

        /// <summary>
        /// Does nothing when no role is selected; an unknown user type shows empty text.
        /// </summary>
        private void GetSelectedRoleData()
        {
            if (SelectedRole != null)
            {
                UserTypeTextBlock.Text = UserTypes.Where(t => t.EnumVal == SelectedRole.UserType).Select(t => t.EnumDescr1).FirstOrDefault() ?? string.Empty;
                GetUsersByRole();
                GenerateUrlTreeView();
            }
        }
        /// <summary>
        /// Cleared first so users of the previously selected role do not stay in the merged entity
        /// set.
        /// </summary>
        private void GetUsersByRole()
        {
            this.domainContext.Resses.Clear();
            this.domainContext.Load(this.domainContext.GetUsersByRoleQuery(SelectedRole.AccessRoleId)).Completed += this.GetUsersByRoleAndUserType_Completed;
        }
        /// <summary>
        /// A menu item is shown only if its ReleaseState does not exceed the current user's, and,
        /// for a role with UserType 3, only if it has BasicUserAccess; FindChildren and FindParent
        /// apply the same filter. When there are no menu items, Items is empty and the tree's
        /// DataContext is left as it was.
        /// </summary>
        private void GenerateUrlTreeView()
        {
            Items = new ObservableCollection<Node>();
            if (this.domainContext.AppMenuItems != null && this.domainContext.AppMenuItems.Count > 0)
            {
                var parentNodes = this.domainContext.AppMenuItems.Where(i => i.ParentId == null && i.ReleaseState <= MainPage.Instance.CurrentAccount.UserReleaseState && (SelectedRole.UserType != 3 || i.BasicUserAccess));
                foreach (var item in parentNodes)
                    Items.Add(GenerateNode(item));

                FindChildren(Items);

                if (IsProductionDB)
                {
                    Node developmentItem = Items.Where(i => i.Title == "Development").FirstOrDefault();
                    if (developmentItem != null)
                        Items.Remove(developmentItem);
                }

                this.UrlTreeView.DataContext = Items;
            }
        }
        /// <summary>
        /// Creates a new Node for the parent instead of reusing the one in the tree; because
        /// GenerateNode calls back into this method, a node three levels deep gets a chain of fresh
        /// parent and grandparent nodes up to the root.
        /// </summary>
        private void FindParent(Node n)
        {
            var parentItem = this.domainContext.AppMenuItems.FirstOrDefault(i => i.ItemId == n.ParentId && i.ReleaseState <= MainPage.Instance.CurrentAccount.UserReleaseState && (SelectedRole.UserType != 3 || i.BasicUserAccess));
            if (parentItem != null)
                n.Parent = GenerateNode(parentItem);
        }
        /// <summary>
        /// Depth-first: each node's children are attached, then the method recurses into them; it
        /// ends only if ParentId links contain no cycle.
        /// </summary>
        private void FindChildren(ObservableCollection<Node> nodes)
        {
            foreach (var n in nodes)
            {
                var childItems = this.domainContext.AppMenuItems.Where(i => i.ParentId == n.ItemId && i.ReleaseState <= MainPage.Instance.CurrentAccount.UserReleaseState && (SelectedRole.UserType != 3 || i.BasicUserAccess));
                foreach (var child in childItems)
                    n.Children.Add(GenerateNode(child));
                FindChildren(n.Children);
            }
        }
        /// <summary>
        /// The node carries this role's link for the item, which is null when the role has no link
        /// to it, and a reference to domainContext.
        /// </summary>
        private Node GenerateNode(AppMenuItem item)
        {
            Node n = new Node()
            {
                Title = item.ItemName,
                ItemId = item.ItemId,
                ParentId = item.ParentId,
            };


            n.AppMenuItem = item;
            n.AccessRoleToAppMenuItem = this.domainContext.AccessRoleToAppMenuItems.Where(r => r.ItemId == item.ItemId && r.AccessRoleId == this.SelectedRole.AccessRoleId).FirstOrDefault();
            n.DomainContext = this.domainContext;

            FindParent(n);
            return n;
        }


        #region old mess
        /// <summary>
        /// Opens the context menu attached to the clicked button in code, since a click alone does
        /// not open it.
        /// </summary>
        private void OpenContextMenu_Click(object sender, RoutedEventArgs e)
        {
            var mi = (Button)sender;
            System.Windows.Controls.ContextMenuService.GetContextMenu(mi).IsOpen = true;

        }
        #endregion




    }
}

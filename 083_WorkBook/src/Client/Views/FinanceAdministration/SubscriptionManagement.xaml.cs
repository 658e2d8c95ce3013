/*
 * Code-behind for the subscription management page: a filtered list of customer subscription
 * agreements, plus one agreement edited across tabs for items, specs, layout, delivery,
 * attributes, contacts, dimensions, notes, logs and commissions. A single
 * SubscriptionDomainContext owns every entity set, and the grids are bound to those sets once, in
 * the constructor, so later loads show up without rebinding. CurrentSubsCust follows the list
 * selection or a SubsId navigation parameter, and LoadTab loads only the data for the visible tab.
 * Edits return through SubmitChanges, either directly from a handler or through Submit, which the
 * context's PropertyChanged queues and which repeats until no changes remain. IsBusy follows the
 * context's load and submit state and keeps handlers from starting overlapping submits.
 */
using System;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
// using Infrastructure.ViewModel; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
using System.Collections;
using System.Collections.Generic;
using WorkBook.Server.BusinessLogic;
using WorkBook.Client.Helper;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.UI.Controls.CustomControls;
using System.Linq;
using WorkBook.SharedResources.Language;
using WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription;
using System.IO;
using System.Windows.Browser ;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
// using WorkBook.Client.Views.ResourceRelatedMenus.Roster; (namespace held by no part)
using System.Windows.Input;
using WorkBook.Client;
// using WorkBook.Server.Services.RootAdministrator; (namespace held by no part)

namespace WorkBook.Client.Views.FinanceAdministration
{
    [UriMapping("FinanceAdministration/Monthly/SubscriptionMgr")]
    public partial class SubscriptionManagement : BasePageView
    {
        /// <summary>
        /// Context taken from the page resources under the key SubscriptionDomainContextDataSource.
        /// It is used only so that its loading and submitting state is included in IsBusy.
        /// </summary>
        SubscriptionDomainContext SubXAMLDDS;

        #region Data Members

        /// <summary>
        /// View over subsDomainContext.SubsCusts that the list grid displays. SubsCusts_Filter
        /// decides which rows are visible, and Refresh must be called on it after any filter input
        /// changes.
        /// </summary>
        private PagedCollectionView _SubsCustsPCV;
        public PagedCollectionView SubsCustsPCV
        {
            set
            {
                _SubsCustsPCV = value;
                NotifyPropertyChanged("SubsCustsPCV");
            }
            get
            {
                return _SubsCustsPCV;
            }
        }

        /// <summary>
        /// Bridges a bound bool into the page's IsBusy. The constructor binds it one-way to the
        /// context's IsBusy path, so each change of that value reaches IsBusy through the callback
        /// below.
        /// </summary>
        public static readonly DependencyProperty BusyWatchProperty =
                DependencyProperty.Register("BusyWatch", typeof(bool), typeof(SubscriptionManagement), 
                    new PropertyMetadata(false, (sender, e) =>
                    {
                        // The callback is static, so the owning page is recovered from sender. A
                        // sender of any other type is ignored.
                        var ctrl = sender as SubscriptionManagement;
                        if (ctrl == null)
                            return;
                        ctrl.IsBusy = (bool)e.NewValue;
                    }));

        public bool BusyWatch
        {
            get { return (bool)GetValue(BusyWatchProperty); }
            set { SetValue(BusyWatchProperty, value); }
        }

        /// <summary>
        /// SubsCustId of the row to focus after the next list refresh. OnAddSubs_Click sets it, and
        /// OnLoadData reads it once and then clears it.
        /// </summary>
        private Int32? focusId
        {
            get;
            set;
        }

        /// <summary>
        /// The one context behind every grid, combo box and submit on this page. All handlers read
        /// and write its entity sets, so pending changes from one tab are sent by any later
        /// SubmitChanges call.
        /// </summary>
        private SubscriptionDomainContext subsDomainContext = new SubscriptionDomainContext();

        #endregion


        #region Constructor
        public SubscriptionManagement()
        {
            InitializeComponent();
            // Any property change on the context (for example HasChanges, IsLoading or
            // IsSubmitting) queues a Submit on the dispatcher. Pending edits are therefore sent
            // even by handlers that only add or remove entities. The call is queued rather than
            // made at once so that it runs after the current change has finished.
            subsDomainContext.PropertyChanged += (s, e) =>
            {
                Dispatcher.BeginInvoke(() =>
                {
                    Submit(s as SubscriptionDomainContext);
                });
            };

            // The binding is made in code because the source is the private context field, not the
            // page's DataContext.
            BindingOperations.SetBinding(
                this,
                BusyWatchProperty,
                new Binding
                {
                    Source = subsDomainContext,
                    Path = new PropertyPath("IsBusy"),
                    Mode = BindingMode.OneWay
                });

            // Navigation with a SubsId parameter opens that agreement directly. See
            // Subscription_Navigated.
            this.Navigated += new NavigateEventHandler(Subscription_Navigated);

            // Makes the invoice log the default for LogTab. RadioButton_Checked returns early here
            // because CurrentSubsCust is still null.
            InvoiceLog.IsChecked = true;

            // The as cast yields null if the resource has another type. The PropertyChanged hook
            // and subsDomainContext_PropertyChanged below both dereference this field.
            SubXAMLDDS = this.Resources["SubscriptionDomainContextDataSource"] as SubscriptionDomainContext;

            // Each grid is bound straight to an entity set. Any Load or Refresh into that set
            // updates the grid, and the tab handlers only have to run the query.
            dgSubItem.ItemsSource = subsDomainContext.SubsCustItemLists;
            dgDimItem.ItemsSource = subsDomainContext.GetSubsCustDimensionsResults;
            dgCommision.ItemsSource = subsDomainContext.SubsCustCommissions;
            dgCommisionItems.ItemsSource = subsDomainContext.SubsCustCommissionDetails;
            dgNoteItem.ItemsSource = subsDomainContext.SubsCustNotes;
            dgInvoiceLog.ItemsSource = subsDomainContext.SubsCustInvoiceViews;
            dgHistory.ItemsSource = subsDomainContext.SubsCustItemHistories;
            dgContactItem.ItemsSource = subsDomainContext.Contacts;

            dgContactItem.AddingNewRow += new WBDataGrid.AddingRowDelegate(dgContactItem_AddingNewRow);
            dgContactItem.RemovingSelectedRows += new WBDataGrid.RemovingSelectedRowsDelegate(dgContactItem_RemovingSelectedRows);

            // The view is built first and the filter attached before it is handed to the grid, so
            // the grid never shows unfiltered rows.
            SubsCustsPCV = new PagedCollectionView(subsDomainContext.SubsCusts);
            SubsCustsPCV.Filter = new Predicate<object>(SubsCusts_Filter);
            dgSubsCust.ItemsSource = SubsCustsPCV;

            // Both contexts feed the same handler, so IsBusy is true while either one is loading
            // or submitting.
            SubXAMLDDS.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(subsDomainContext_PropertyChanged);
            subsDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(subsDomainContext_PropertyChanged);
        }
        #endregion

        void Subscription_Navigated(object sender, Infrastructure.View.Navigation.NavigateEventArgs e)
        {
            // Both checks are needed. An empty parameter set skips the key lookup, and a missing
            // SubsId leaves the page as it was.
            if (e.Parameters.Count != 0 && e.Parameters.ContainsKey("SubsId") == true)
            {
                string tmpsubsId = e.Parameters["SubsId"].ToString();
                // Acts only when the target is this page's mapped path and the id is not empty.
                // Other targets that carry a SubsId are ignored.
                if (e.Target.OriginalString.StartsWith("FinanceAdministration/Monthly/SubscriptionMgr") &&
                    tmpsubsId != "")
                {
                    // The list is reloaded before the lookup, so a subscription created elsewhere
                    // can still be found by its number.
                    var op = subsDomainContext.Refresh(subsDomainContext.GetSubsCustsQuery());
                    op.Completed += (ss, ee) =>
                        {
                            // The match is on SubscriptionNumber as a string, not on SubsCustId.
                            // If nothing matches, CurrentSubsCust becomes null and the agreement
                            // tab is disabled by its setter.
                            SubsCust item = subsDomainContext.SubsCusts.FirstOrDefault(p => p.SubscriptionNumber == tmpsubsId);

                            CurrentSubsCust = item;
                            OnLoadData(false);

                            // The agreement tab is selected only after the data has been set up,
                            // so it opens on the chosen subscription.
                            this.ParentTabControl.SelectedItem = tabItem_agreement;
                        };
                }
            }
        }

        /// <summary>
        /// Remove selected contacts
        /// </summary>
        void dgContactItem_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            // Works on the grid's own selection; the entities argument is not read. With nothing
            // selected, nothing is removed or submitted.
            IList selectedRows = dgContactItem.SelectedItems;
            if (selectedRows == null || selectedRows.Count == 0)
            {
                return;
            }

            // The selection is copied to a list first, because removing entities while enumerating
            // the live SelectedItems collection would change it mid-loop.
            foreach (Contact contactItem in selectedRows.Cast<Contact>().ToList())
            {
                subsDomainContext.Contacts.Remove(contactItem);
            }

            // A submit is sent only when a removal really changed the context.
            if (subsDomainContext.HasChanges)
            {
                subsDomainContext.SubmitChanges();
            }
        }


        /// <summary>
        /// Add Contact by dataGrid new row
        /// </summary>
        void dgContactItem_AddingNewRow()
        {
            // While the page is busy a new row is not created, so repeated clicks during a submit
            // add nothing.
            if (IsBusy)
            {
                return;
            }

            // The contact is created by a server invoke with the localized new-entry text as its
            // initial name, and the contact list is reloaded afterwards to pick up the new row.
            // CurrentSubsCust must be set, since its CustId is read both here and in the callback.
            subsDomainContext.ResCreateNewContact(CurrentSubsCust.CustId, WorkBook.SharedResources.Language.Strings.IDS_NEWENTRY.ToString()).Completed +=
                (s, e) =>
                {
                    subsDomainContext.Refresh(subsDomainContext.GetContactsQuery(CurrentSubsCust.CustId));
                };
        }

        private void subsDomainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // IsBusy is recomputed from four flags on every property change of either context.
            // Example: subsDomainContext submitting while SubXAMLDDS is idle still gives true.
            IsBusy = subsDomainContext.IsLoading || subsDomainContext.IsSubmitting
                || SubXAMLDDS.IsLoading || SubXAMLDDS.IsSubmitting ;
        }

        /// <summary>
        /// Refreshes the subscription list (only when the list tab is showing), the attribute
        /// details and the lookup lists for four combo boxes, and then the current tab's data. The
        /// loads run concurrently, and each combo box gets its items when its own load completes.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            //Subscription list
            if (this.ParentTabControl.SelectedItem is TabItem && (this.ParentTabControl.SelectedItem as TabItem) != null)
            {
                if (((this.ParentTabControl.SelectedItem as TabItem)).Name == "ListTabItem")
                {
                    // The subscription list is refetched only while the list tab is selected.
                    // Otherwise the already loaded rows stay as they are.
                    var SubsCustTask = subsDomainContext.Refresh(subsDomainContext.GetSubsCustsQuery());

                    SubsCustTask.Completed += (s, e) =>
                        {
                            (MainPage.Instance).Dispatcher.BeginInvoke(() =>
                            {
                                // focusId is consumed once. After the first refresh that finds it,
                                // it is cleared, so later reloads keep the user's own selection.
                                // This runs on the main page's dispatcher because the grid is
                                // updated from a load callback.
                                if (focusId != null)
                                {
                                    SubsCust item = subsDomainContext.SubsCusts.FirstOrDefault(p => p.SubsCustId == focusId);
                                    dgSubsCust.FocusOnNewRow(0,item);
                                    focusId = null;
                                }
                           });
                        };
                }
            }

            // Attribute details feed the attribute combo boxes built in GridValue_Loaded, so they
            // are reloaded together with the lookups.
            subsDomainContext.Refresh(subsDomainContext.GetAttributeDetailQuery());

            // The combo boxes take the loaded entities from the operation itself instead of an
            // entity set.
            subsDomainContext.Load(subsDomainContext.CurrencyListQuery()).Completed +=
               (s, e) =>
               {
                   cbCurrency.ItemsSource = (s as LoadOperation).Entities;
               };

            subsDomainContext.Load(subsDomainContext.CountryListQuery()).Completed +=
               (s, e) =>
               {
                   cbCountry.ItemsSource = (s as LoadOperation).Entities;
               };

            subsDomainContext.Load(subsDomainContext.GetIntervalsQuery()).Completed +=
               (s, e) =>
               {
                   cbInvoiceIntervalType.ItemsSource = (s as LoadOperation).Entities;
               };

            subsDomainContext.Load(subsDomainContext.GetRess1sQuery()).Completed +=
               (s, e) =>
               {
                   cbRess.ItemsSource = (s as LoadOperation).Entities;
               };

            // Always called last, so the visible tab reloads whether or not the list was
            // refreshed.
            LoadTab();
        }


        /// <summary>
        /// Loads only the data for the selected tab of the agreement. No current subscription, or a
        /// tab name not listed below, means nothing is loaded; the name is empty when no TabItem is
        /// selected.
        /// </summary>
        public void LoadTab()
        {
            string SelectedTab = "";
            // The is check alone already excludes null; the second test adds nothing.
            if (this.SubscriptionTabControl.SelectedItem is TabItem && this.SubscriptionTabControl.SelectedItem != null)
            {
                SelectedTab = (this.SubscriptionTabControl.SelectedItem as TabItem).Name;
            }

            if (CurrentSubsCust != null)
            {
                switch (SelectedTab)
                {
                    case "ItemsTab":

                        subsDomainContext.Refresh(subsDomainContext.GetSubsCustItemListsByIdQuery(CurrentSubsCust.SubsCustId));
                        break;

                    case "SpecsTab":

                         subsDomainContext.Load(subsDomainContext.DebtorListQuery(CurrentSubsCust.CustId, CurrentSubsCust.CompId)).Completed +=
                         (s, e) =>
                         {
                             cbDebtor.ItemsSource = (s as LoadOperation).Entities;
                         };
                        break;

                    case "LayoutTab":

                        subsDomainContext.Load(subsDomainContext.CustomerProjectListQuery(CurrentSubsCust.CustId)).Completed +=
                        (s, e) =>
                        {
                            cbProject.ItemsSource = (s as LoadOperation).Entities;
                        };
                        break;

                    case "DeliveryTab":

                        subsDomainContext.Load(subsDomainContext.DeliveryTypeListQuery()).Completed +=
                        (s, e) =>
                        {
                            cbDeliveryMethod.ItemsSource = (s as LoadOperation).Entities;
                        };

                        break;

                    case "AttributesTabItem":

                        subsDomainContext.Refresh(subsDomainContext.GetActivityAttributesQuery (CurrentSubsCust.SubsCustId));

                        break;

                    case "ContactsTab":

                          // The contact set is cleared before the load by CustId, so the grid
                          // shows only the rows this load returns for the current customer.
                          subsDomainContext.Contacts.Clear();
                          subsDomainContext.Load(subsDomainContext.GetContactsQuery(CurrentSubsCust.CustId));

                        break;

                    // Two queries run here. The results set feeds the dimensions grid, and
                    // SubsCustDims is the set that wbBtnColumnChangeDimension_ButtonClicked edits.
                    case "DimensionsTab":

                        subsDomainContext.Refresh(subsDomainContext.GetSubsCustDimensionQuery(CurrentSubsCust.SubsCustId));

                        subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustDimQuery(CurrentSubsCust.SubsCustId));

                        break;

                    case "NotesTab":

                        subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustNotesWithIdQuery(CurrentSubsCust.SubsCustId));

                        break;

                    case "LogTab":

                        // The invoice log wins when its radio button is checked. The history log
                        // loads only when GeneralLog is checked, so neither log loads if neither
                        // button is checked.
                        if (InvoiceLog.IsChecked == true)
                        {
                            //Invoice log
                            subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustInvoicesByIdQuery(CurrentSubsCust.SubsCustId));
                        }
                        else
                        {   //Activity Log
                            if (GeneralLog.IsChecked == true)
                            {
                                subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustItemHistoryLogQuery(CurrentSubsCust.SubsCustId));
                            }
                        }

                        break;

                    case "CommisionTab":

                        subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustCommissionQuery(CurrentSubsCust.SubsCustId));

                        break;
                } //end of switch
            }   //end of if
        }


        /// <summary>
        /// Sends all pending changes of ctx and then calls itself again through the dispatcher
        /// until no changed entity remains. A failed submit rejects its changes, so the loop also
        /// ends after errors. With dataReload true, the last pass (the one that finds no changes)
        /// reloads the page through OnLoadData.
        /// </summary>
        private void Submit(DomainContext ctx, Boolean dataReload = false)
        {
            // A change set that contains only unmodified entities counts as having no changes.
            var entity = ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault();

            if (entity == null)
            {
                // The reload happens only once nothing is pending, so the reloaded data includes
                // the submitted edits.
                if (dataReload)
                    OnLoadData(true);

                return;
            }

            // A submit already in flight blocks a second one. Its completion calls Submit again,
            // which picks up whatever was added in the meantime.
            if (IsBusy)
                return;

            // IsBusy is set before SubmitChanges so the guard above holds at once, before the
            // context reports IsSubmitting.
            IsBusy = true;

            // Update [UpdateDate], [UpdateResourceId]
            foreach (var ent in ((DomainContext)ctx).EntityContainer.GetChanges().ModifiedEntities)
            {
                ((IEditableObject)ent).EndEdit();

                // EndEdit commits any open edit on each modified entity. Only SubsCustItemList
                // rows get the user id and the current time stamped before sending.
                SubsCustItemList e = ent as SubsCustItemList;

                if (e != null)
                {
                    e.UpdateResourceId = MainPage.Instance.CurrentAccount.UserID;
                    e.UpdateDate = DateTime.Now;
                }
            }

            // The completion handler clears IsBusy, rejects the changes on error so the same
            // failing change is not sent again, and then queues the next pass.
            ctx.SubmitChanges().Completed +=
                (s, e) =>
                {
                    var submitOp = s as SubmitOperation;

                    IsBusy = false;

                    if (submitOp.HasError)
                    {
                        ctx.RejectChanges();
                    }

                    // The next pass is queued on the dispatcher rather than called directly, so it
                    // runs after this completion handler has finished.
                    Dispatcher.BeginInvoke(() =>
                    {
                        Submit(ctx, dataReload);
                    });
                };
        }
  
        /// <summary>
        /// RefreshCurrent makes loaded entities overwrite the values already cached in the context
        /// with the server's values.
        /// </summary>
        private void DDS_LoadingData(object sender, LoadingDataEventArgs e)
        {
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }


        #region Subscription Button Click
        //Add new Subscription agreement
        private void OnAddSubs_Click(object sender, RoutedEventArgs e)
        {
            // The new agreement is created by a server invoke using the dialog's SubsCust. A
            // successful return is followed by a submit and a full reload that focuses the new
            // row.
            SubscriptionItemDlg dlg = new   SubscriptionItemDlg();

            dlg.Closed += (s, e2) =>
            {
                // A cancelled dialog (false) or a closed one without a result (null) creates
                // nothing.
                if (dlg.DialogResult == false || dlg.DialogResult == null)
                {
                    return;
                }
                //Customer
                SubsCust newNote = dlg.DataContext as SubsCust;
                // DebtorId must have a value; .Value on a null DebtorId throws.
                subsDomainContext.AddSubsCust(newNote.CustId, newNote.SubsId, newNote.SubscriptionNumber,newNote.SubsStartDate,
                                                            newNote.LastInvoiceDate,newNote.DebtorId.Value, newNote.SubsCustId, newNote.CompId)
                                                            .Completed +=
                    (s3, e3) =>
                    {
                        InvokeOperation invokeOperation = s3 as InvokeOperation;
                        if (s3 == null)

                        return;

                        // The invoke returns the new row's id, which becomes focusId so that
                        // OnLoadData selects it after the reload.
                        int newId = (int)invokeOperation.Value;
                        subsDomainContext.SubmitChanges().Completed +=
                        (s4, e4) =>
                        {
                            focusId = newId; //refresh之後立刻聚焦

                            //Refresh everything
                            OnLoadData(true);
                        };
                    };
            };

            dlg.Show();

        }

        //Delete Subscription agreement
        private void OnDelSubs_Click(object sender, RoutedEventArgs e)
        {
            // Without a selected row there is nothing to delete and no prompt appears.
            if (dgSubsCust.SelectedItem == null)
            {
                return;
            }

            SubsCust selectedRow = dgSubsCust.SelectedItem as SubsCust;
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult == MessageBoxResult.Yes)
                {
                    // Deleting only sets IsExpired and saves it. The row stays in the database,
                    // and the refreshed filter hides it unless the show-all check box is ticked.
                    selectedRow.IsExpired = true;
                    subsDomainContext.SubmitChanges().Completed +=
                        (s3, e3) =>
                        {
                            SubsCustsPCV.Refresh();
                        };
                }
            };

            msg.Show();

        }

        //Create invoice from Subscription grid
        private void OnCreateInvoice_Click(object sender, RoutedEventArgs e)
        {
            SubsCust item = dgSubsCust.SelectedItem as SubsCust;

            if (item == null)
                return;

            CreateInvoice(item);

        }

        //Create invoice from Item Subscription Calendar
        private void OnCreateInvoice_Click2(object sender, RoutedEventArgs e)
        {
            if (CurrentSubsCust == null)
                return;

            CreateInvoice(CurrentSubsCust);
        }

        /// <summary>
        /// The invoice dialog gets the subscription id (0 when SubsId is null), the SubsCustId and
        /// the company. Confirming it reloads everything.
        /// </summary>
        private void CreateInvoice(SubsCust tmp)
        {
            InvoiceDlg dlg = new InvoiceDlg(tmp.SubsId == null ? 0 : (int)tmp.SubsId, (int)tmp.SubsCustId, tmp.CompId);
            dlg.Show();
            dlg.Closed += (s3, e3) =>
            {
                // DialogResult.Value needs a result; the dialog must close with true or false.
                if (dlg.DialogResult.Value)
                {
                    OnLoadData(true);
                }
            };
        }
        #endregion

        #region Subscription Items Button Click
        //Subscription Item List
        private void OnAddSubItem_Click(object sender, RoutedEventArgs e)
        {
            // Adding is refused while the context is loading or submitting.
            if (subsDomainContext.IsLoading || subsDomainContext.IsSubmitting)
            {
                return;
            }

            // Both the agreement and its subscription must be set, because the item choices come
            // from that subscription.
            if (CurrentSubsCust == null || CurrentSubsCust.Subs == null)
            {
                return;
            }
            SubItemListDlg dlg = new SubItemListDlg();

            // The dialog is shown at once, but its item list and Closed handler are set only after
            // the subscription's items finish loading.
            subsDomainContext.Refresh(subsDomainContext.GetSubsItemsWithIdQuery(CurrentSubsCust.SubsId)).Completed +=
                (s, e2) =>
                {
                    dlg.dgSubItemList.ItemsSource = subsDomainContext.SubsItems;

                    dlg.Closed+=(s2,e3)=>
                        {
                            // The item is added only when the dialog was not cancelled and an item
                            // was chosen.
                            if (dlg.DialogResult == false || dlg.Selected == null)
                            {
                                return;
                            }

                            // The item is created on the server for the signed-in company, and the
                            // item list is refetched afterwards.
                            subsDomainContext.AddSubsCustItem(CurrentSubsCust.Subs.SubsId,
                                CurrentSubsCust.SubsCustId, dlg.Selected.Value, MainPage.Instance.CurrentCompany.CompID).
                                Completed+=(s3,e4)=>
                                    {
                                        subsDomainContext.Refresh(subsDomainContext.GetSubsCustItemListsByIdQuery(CurrentSubsCust.SubsCustId)).
                                            Completed += (s4, e5) =>
                                                {
                                                    // The last entry of the refetched set is taken as
                                                    // the new item, scrolled to and selected.
                                                    SubsCustItemList item = subsDomainContext.SubsCustItemLists.LastOrDefault();
                                                    if (item == null) return;
                    
                                                    dgSubItem.ScrollIntoView(item, null);//Scroll into view(to the bottom)
                                                    dgSubItem.SelectedItem = item;
                                                };
                                    };

                        }
                    ;
                };

            dlg.Show();
        }

        private void OnDelSubItem_Click(object sender, RoutedEventArgs e)
        {
            // Besides the busy check, the selected row must be a SubsCustItemList; a null
            // selection also fails the is test.
            if (subsDomainContext.IsLoading || subsDomainContext.IsSubmitting || !(dgSubItem.SelectedItem is SubsCustItemList))
            {
                return;
            }

            subsDomainContext.SubsCustItemLists.Remove(dgSubItem.SelectedItem as SubsCustItemList);
            subsDomainContext.SubmitChanges();
        }

        /// <summary>
        /// A selected item is only a gate here. The server call works on the whole agreement's
        /// items, and the list is refetched once it returns.
        /// </summary>
        private void OnClrSubItem_Click(object sender, RoutedEventArgs e)
        {
            SubsCustItemList item = dgSubItem.SelectedItem as SubsCustItemList;
            if (item == null)
            {
                return;
            }

                subsDomainContext.SubsCustItemRemoveUnused((int)CurrentSubsCust.SubsCustId)
                    .Completed +=
                (s, e2) =>
                {
                    subsDomainContext.Refresh(subsDomainContext.GetSubsCustItemListsByIdQuery(CurrentSubsCust.SubsCustId));
                };
        }

        /// <summary>
        /// Joins the selected item rows into one through a server call. Every selected row must
        /// have the same ItemId as the grid's SelectedItem.
        /// </summary>
        private void OnItemMerge_Click(object sender, RoutedEventArgs e)
        {
            IList selected = dgSubItem.SelectedItems;

            if (selected == null || selected.Count == 0)
            {
                new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(63677), WorkBook.Client.Controls.MessageBoxButtons.OK, WorkBook.Client.Controls.MessageBoxType.Information).Show();
                return;
            }

            // The prompt is shown before its Closed handler is attached, which still works because
            // Closed fires only when the user answers.
            WorkBookMessageInputBox msgConversionCorfirmation = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64518), WorkBook.Client.Controls.MessageBoxButtons.YesNo, WorkBook.Client.Controls.MessageBoxType.Warning);


            msgConversionCorfirmation.Show();
            msgConversionCorfirmation.Closed += (s2, e2) =>
            {
                if (msgConversionCorfirmation.MessageBoxResult == System.Windows.MessageBoxResult.Yes)
                {
                    string items="";
                    // Captured before the prompt, the selection is still the one the user made
                    // when the merge began.
                    foreach (var i in selected)
                    {
                       SubsCustItemList item = i as SubsCustItemList;

                        // One mismatching row aborts the whole merge before any server call.
                        if (item.ItemId != (dgSubItem.SelectedItem as SubsCustItemList).ItemId)
                        {
                            WorkBookMessageInputBox.Show("Subscription items must be of the same type when concentrating");
                            return;
                        }

                        // Builds a semicolon-separated id list. Example: ids 12, 15 and 20 give
                        // "12;15;20", with no separator before the first id.
                        items += (items == ""?"":";")+item.SubsCustItemId.ToString();
                    }

                    // The merge key is the ItemId of the grid's SelectedItem, which the loop
                    // checked against every row.
                    subsDomainContext.SubsCustItemListConcentrate(CurrentSubsCust.SubsCustId,CurrentSubsCust.CompId , 
                        (dgSubItem.SelectedItem as SubsCustItemList).ItemId, items)
                        .Completed +=
                        (s3, e3) =>
                        {
                            subsDomainContext.Refresh(subsDomainContext.GetSubsCustItemListsByIdQuery(CurrentSubsCust.SubsCustId));
                        };
                }

            };

        }

        //update data
        private void WBDataGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Commits and submits only when there is something to save and no submit is running.
            if (this.subsDomainContext.HasChanges && !IsBusy)
            {
                dgSubItem.CommitEdit();
                subsDomainContext.SubmitChanges();

                // A full reload follows, so values derived on the server appear in the grids.
                OnLoadData(true);
            }
        }

        private void DataGrid_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
        }
        #endregion

        #region Commision Button Click
        //Add Commision
        private void OnAddCommision_Click(object sender, RoutedEventArgs e)
        {
            // A new commission starts with the current time as both begin and end date, linked to
            // the current agreement.
            SubsCustCommission item= new SubsCustCommission() {
                SubsCustId= CurrentSubsCust.SubsCustId,
                BeginDate = DateTime.Now,
                EndDate = DateTime.Now
            };

            this.subsDomainContext.SubsCustCommissions.Add(item);
            // While busy, the new row is not submitted here. It stays in the change set, where the
            // Submit queued by the context's PropertyChanged can send it.
            if (!IsBusy)
            {
                subsDomainContext.SubmitChanges();
            }

            // Puts the first column of the new row into edit mode so the user can type straight
            // away.
            EnterEditMode(dgCommision, item,0);
        }

        //Remove Commision Data
        private void OnDelCommision_Click(object sender, RoutedEventArgs e)
        {
            // The removal happens only after a Yes answer and when a commission row is selected.
            // This handler sends no submit itself; the change is left to the
            // PropertyChanged-driven Submit.
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult == MessageBoxResult.Yes && this.dgCommision.SelectedItem is SubsCustCommission)
                {
                    this.subsDomainContext.SubsCustCommissions.Remove(this.dgCommision.SelectedItem as SubsCustCommission);
                }
            };

            msg.Show();
        }

        //Manual Add Commision Detail data
        private void OnAddCommisionItem_Click(object sender, RoutedEventArgs e)
        {
            // Requires a selected commission. With none selected, nothing is added.
            if (!(dgCommision.SelectedItem is SubsCustCommission))
                return;

            // The new detail is attached to the selected commission's CommissionId with
            // CommissionTypeId 1.
            SubsCustCommissionDetail test = new SubsCustCommissionDetail()
            {
                CommissionId = (dgCommision.SelectedItem as SubsCustCommission).CommissionId,
                CommissionTypeId = 1
            };

            if (!IsBusy)
            {
                // The commission grid's open edit is cancelled before the detail is added and
                // submitted.
                dgCommision.CancelEdit();
                this.subsDomainContext.SubsCustCommissionDetails.Add(test);
                this.subsDomainContext.SubmitChanges();

                EnterEditMode(dgCommisionItems, test,0);
            }
        }


        //Remove Commision detail  Data
        private void OnDelCommisionItem_Click(object sender, RoutedEventArgs e)
        {
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult == MessageBoxResult.Yes && this.dgCommisionItems.SelectedItem is SubsCustCommissionDetail)
                {
                    this.subsDomainContext.SubsCustCommissionDetails.Remove(this.dgCommisionItems.SelectedItem as SubsCustCommissionDetail);
                }
            };

            msg.Show();
        }
        #endregion

        #region Layout Button Click

        /// <summary>
        /// Auto input  for invoice title and prefix
        /// </summary>
        private void InvoiceEnumAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The clicked button's Tag names the TextBox that receives the text. The choice from
            // SelectorDlg is appended to the text already there.
            var but = sender as System.Windows.Controls.Button;
            if (but != null)
            {
                SelectorDlg dlg = new SelectorDlg(1);
                dlg.Show();
                dlg.Closed += (dlgSender, dlgEvent)=>
                {
                    if (dlg.CurrentSelected == "")
                        return;

                    // FindName looks up the control named by the Tag string. A Tag that names no
                    // TextBox leaves tBox null.
                    TextBox tBox = this.FindName(but.Tag.ToString()) as TextBox;
                    tBox.Text += dlg.CurrentSelected;
                };
            }
        }

        #endregion

        #region Dimensions Button Click

        /// <summary>
        /// Add New Dimension
        /// </summary>
        private void OnAddDim_Click(object sender, RoutedEventArgs e)
        {
            // The dialog receives the agreement's SubsCustId. A NewDimId of null, or a busy page,
            // adds nothing.
            int? dimId = null;
            int custId = CurrentSubsCust.SubsCustId;
            AddNewDimesionDlg dlg = new AddNewDimesionDlg(custId);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult.Value)
                {
                    dimId = dlg.NewDimId;
                    if (dimId != null)
                    {
                        if (!IsBusy)
                        {
                            // The SubsCustDim is added and submitted, and the dimension results
                            // shown in the grid are refetched once the submit completes.
                            var item = new SubsCustDim() { SubsCustId = CurrentSubsCust.SubsCustId, DimId = dimId.Value };
                            subsDomainContext.SubsCustDims.Add(item);
                            subsDomainContext.SubmitChanges().Completed +=
                                (s3, e3) =>
                                {
                                    subsDomainContext.Refresh(subsDomainContext.GetSubsCustDimensionQuery(CurrentSubsCust.SubsCustId));
                                };

                            EnterEditMode(dgDimItem, item,0);
                        }
                    }

                }
            };

            dlg.Show();
        }

        //Dimension - Remove Button
        private void OnDelDim_Click(object sender, RoutedEventArgs e)
        {
            //Work on GetSubsCustDimensionsResults
            GetSubsCustDimensionsResult selected = dgDimItem.SelectedItem as GetSubsCustDimensionsResult;
            if (selected != null)
            {
                // The row to remove is looked up again in the results set by DimId, so the entity
                // removed is the one tracked by the context.
                var itemtoremove = subsDomainContext.GetSubsCustDimensionsResults.Where(x => x.DimId == selected.DimId).FirstOrDefault();
                if (itemtoremove == null) return;

                subsDomainContext.GetSubsCustDimensionsResults.Remove(itemtoremove);
                subsDomainContext.SubmitChanges();
            }
            
        }
        #endregion

        #region Notes  Button Click
        /// <summary>
        /// Skipped while busy. Otherwise a note for the current agreement is added and submitted,
        /// and its column 1 opens for editing only after the submit completes.
        /// </summary>
        private void OnAddNote_Click(object sender, RoutedEventArgs e)
        {
            if (IsBusy)
            {
                return;
            }

            var item = new SubsCustNote() { SubsCustId = CurrentSubsCust.SubsCustId };
            subsDomainContext.SubsCustNotes.Add(item);
            subsDomainContext.SubmitChanges().Completed +=
                (s2, e2) =>
                {
                    EnterEditMode(dgNoteItem, item,1);
                };
        }

        /// <summary>
        /// The selected note is removed at once, but submitted only when the page is not busy.
        /// </summary>
        private void OnDelNote_Click(object sender, RoutedEventArgs e)
        {
            subsDomainContext.SubsCustNotes.Remove(this.dgNoteItem.SelectedItem as SubsCustNote);
            if (!IsBusy)
            {
                subsDomainContext.SubmitChanges();
            }
        }
        #endregion

        #region Attribute  Button Click
        private void OnAddAtt_Click(object sender, RoutedEventArgs e)
        {
            // The attribute dialog lists attributes for the current agreement. The chosen
            // attribute becomes a SubsCustAttr with a new Guid id and the attribute's default as
            // its value.
            var dlg = new SubscriptionManagementAttributeList();

            if (CurrentSubsCust == null)
                return;
            var subsId = CurrentSubsCust.SubsCustId;

            dlg.LoadDefaultData(subsId);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult == null || dlg.DialogResult == false)
                    return;

                var db = subsDomainContext;
                if (db == null)
                    return;

                var att = dlg.SelectedAttribute as WorkBook.Server.Services.FinanceAdministrator.Subscription.Attribute;
                if (att == null)
                    return;

                // Name and data type are copied onto the row. GridValue_Loaded later picks the
                // editor from the row's type.
                var act = new SubsCustAttr
                {
                    Id = Guid.NewGuid(),
                    AttributeId = att.AttributeId,
                    AttributeName = att.AttributeName,
                    DataType = att.DataType,
                    Value = att.DefaultValue,
                    SubsCustId = subsId
                };

                db.SubsCustAttrs.Add(act);

                db.SubmitChanges().Completed += (s, ee) =>
                {
                    // After the submit, the attribute details and the agreement's attribute rows
                    // are reloaded, and the grid is rebound to the set.
                    subsDomainContext.Refresh(subsDomainContext.GetAttributeDetailQuery());

                    subsDomainContext.Refresh(subsDomainContext.GetActivityAttributesQuery(subsId)).Completed +=
                        (s3, e3) =>
                        {
                            grdAttr.ItemsSource = subsDomainContext.SubsCustAttrs; 
                        };
                };
            };

            dlg.Show();
        }

        private void OnDelAtt_Click(object sender, RoutedEventArgs e)
        {
            if (CurrentSubsCust == null)
                return;

            WorkBookMessageInputBox msgBox = new WorkBookMessageInputBox("WorkBook", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Question);
            msgBox.Closed += (s2, e2) =>
            {
                if (msgBox.MessageBoxResult == MessageBoxResult.Yes)
                {
                    var db = subsDomainContext;
                    if (db == null)
                        return;

                    var act = grdAttr.SelectedItem as SubsCustAttr;
                    if (act == null)
                        return;

                    // Only the selected attribute row is removed. After the submit, the attribute
                    // data is reloaded the same way as after adding.
                    db.SubsCustAttrs.Remove(act);
                    db.SubmitChanges().Completed +=
                        (s3, e3) =>
                        {
                            var subsId = CurrentSubsCust.SubsCustId;
                        subsDomainContext.Refresh(subsDomainContext.GetAttributeDetailQuery());

                        subsDomainContext.Refresh(subsDomainContext.GetActivityAttributesQuery(subsId)).Completed +=
                        (s4, e4) =>
                        { 
                            grdAttr.ItemsSource = subsDomainContext.SubsCustAttrs; 
                        };
                        };
                }
            };

            msgBox.Show();
        }
        #endregion

        #region System Function
        /// <summary>
        /// Selects item, moves to the given column, scrolls there and starts editing. Null
        /// arguments do nothing.
        /// </summary>
        private void EnterEditMode(WBDataGrid grid, object item,int column)
        {
            if (grid == null || item == null)
            {
                return;
            }

            // Any exception from these steps, such as a column index the grid lacks, is caught and
            // ignored, so callers continue.
            try
            {
                grid.Focus();
                grid.SelectedItem = item;
                grid.CurrentColumn = grid.Columns[column];
                grid.ScrollIntoView(item, grid.Columns[column]);
                grid.BeginEdit();
            }
            catch (Exception)
            {
            }
   
        }
        #endregion

        #region Subscription Navigate Buttons 
        //List - Previous
        private void OnPrevSubs_Click(object sender, RoutedEventArgs e)
        {
            // A selected index of 0 (the first row) or -1 (no selection) cannot move up.
            if (dgSubsCust.SelectedIndex <= 0)
                return;

            // An empty subscription set stops here as well.
            if (subsDomainContext.SubsCusts.Count() - 1 < 0)
                return;

            // The selection moves only when no load is running. dgSubsCust_SelectionChanged then
            // updates CurrentSubsCust, and LoadTab reloads the tab for the newly selected row.
            if (!subsDomainContext.IsLoading)
                dgSubsCust.SelectedIndex -= 1;

            if (SubscriptionTabControl.SelectedItem == AttributesTabItem)
            {
                if (dgSubsCust.SelectedItem == null)
                    return;

                var SubId = (dgSubsCust.SelectedItem as SubsCust).SubsCustId;
            }

            LoadTab();
        }


        //List - Next
        private void OnNextSubs_Click(object sender, RoutedEventArgs e)
        {
            // The upper bound is the count of the context's SubsCusts. Example: with 10 rows
            // loaded, index 9 stops here.
            if (dgSubsCust.SelectedIndex == subsDomainContext.SubsCusts.Count() - 1)
                return;

            if (!subsDomainContext.IsLoading)
                dgSubsCust.SelectedIndex += 1;

            if (SubscriptionTabControl.SelectedItem == AttributesTabItem)
            {
                if (dgSubsCust.SelectedItem == null)
                    return;

                var SubId = (dgSubsCust.SelectedItem as SubsCust).SubsCustId;
            }

            LoadTab();
        }
        #endregion

        /// <summary>
        /// Switch Tab between Items and Commission Tab, Dimension
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Runs only when exactly one tab became selected.
            if (e.AddedItems.Count != 1)
                return;

            // The event can fire before the named grid field is set, so a null grid ends the
            // handler.
            if (dgSubsCust == null) return;
            if (CurrentSubsCust != null)
                LoadTab();
        }


        #region Dimensions - Commision Change buttons

        /// <summary>
        /// Change Dimension Value
        /// </summary>
        private void wbBtnColumnChangeDimension_ButtonClicked(object sender, EventArgs e)
        {
            // The clicked button's DataContext is the dimension row it sits in.
            GetSubsCustDimensionsResult selectedCustDim = ((Button)sender).DataContext as GetSubsCustDimensionsResult;
            if (selectedCustDim != null)
            {
                // The dialog gets the row's DimId (0 when null) and the agreement's company. The
                // chosen detail is then written into the matching SubsCustDim.
                Views.FinanceAdministration.Monthly.Subscription.SubscriptionManagementChangeDimensionDlg dlg = 
                    new Views.FinanceAdministration.Monthly.Subscription.SubscriptionManagementChangeDimensionDlg(selectedCustDim.DimId??0,CurrentSubsCust.CompId);
                dlg.Closed += (s2, e2) =>
                {
                    if (dlg.DialogResult.Value)
                    {
                        // The change is applied only when the page is not busy and an agreement is
                        // still selected.
                        if (!IsBusy && CurrentSubsCust != null)
                        {
                            //update selected item immediately after refresh
                            subsDomainContext.Load(subsDomainContext.GetSubsCustDimQuery(CurrentSubsCust.SubsCustId
                                )).Completed +=
                              (s3, e3) =>
                              {
                                  // SubsCustDims is reloaded first, so the SubsCustDim whose RecId
                                  // equals the result row's ID can be edited. No match means no
                                  // change is made.
                                  SubsCustDim item = subsDomainContext.SubsCustDims.Where(x=>x.RecId== selectedCustDim.ID).FirstOrDefault();
                                  if (item != null)
                                  {
                                      item.DimValue = dlg.dimDtlId;
                                      subsDomainContext.SubmitChanges().Completed +=
                                          (s4, e4) =>
                                              {
                                                    // LoadTab refetches the dimensions tab, so the grid
                                                    // shows the new value.
                                                    LoadTab();
                                              };
                                  }
                              };
                        }
                    }
                };

                dlg.Show();
            }
        }

        /// <summary>
        /// Commits the attribute grid edit as soon as the box changes, rather than waiting for the
        /// cell to lose focus.
        /// </summary>
        private void CustomCheckBox_ChangeValue(object sender, bool isChecked)
        {
            grdAttr.CommitEdit();
        }
        #endregion

        #region AttributeEvents
        /// <summary>
        /// Builds the value editor for an attribute cell from the Grid's Tag. 4 gets a date picker,
        /// 5 a time picker, 6 a single-line text box, 7 a wrapping text box, 1 a combo box of
        /// attribute details, 2 and 3 integer and real text boxes, 13 cancels the edit, and any
        /// other Tag gets a wrapping text box.
        /// </summary>
        private void GridValue_Loaded(object sender, RoutedEventArgs e)
        {
            Grid grid = sender as Grid;
            SubsCustAttr act = (grid).DataContext as SubsCustAttr;

            // A Grid without a Tag gets no editor.
            if (grid.Tag == null)
                return;

            switch (grid.Tag.ToString())
            {
                case "4":
                    {
                        WBDatePicker dpkr = new WBDatePicker();
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "DatePicker"
                        };

                        dpkr.SetBinding(DatePicker.SelectedDateProperty, dpkr_Binding);
                        grid.Children.Add(dpkr);
                        break;
                    }
                case "5":
                    {
                        TimePicker dpkrTime = new TimePicker();
                        Binding dpkrTime_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TimePicker"
                        };

                        dpkrTime.SetBinding(TimePicker.ValueProperty, dpkrTime_Binding);
                        grid.Children.Add(dpkrTime);

                        break;
                    }
                case "6":
                    {
                        TextBox dpkrText = new TextBox();
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TextBox"
                        };

                        dpkrText.SetBinding(TextBox.TextProperty, dpkr_Binding);
                        grid.Children.Add(dpkrText);
                        break;
                    }
                case "7":
                    {
                        TextBox dpkrText = new TextBox();
                        dpkrText.TextWrapping = System.Windows.TextWrapping.Wrap;
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TextBox"
                        };

                        dpkrText.SetBinding(TextBox.TextProperty, dpkr_Binding);
                        grid.Children.Add(dpkrText);
                        break;
                    }
                // The combo box stores the chosen detail's AttributeDetailId in Value, while
                // acbAttr_SelectionChanged copies its DetailName into ValueTxt.
                case "1":
                    {
                        WBAutoCompleteComboBox acb = new WBAutoCompleteComboBox();
                        acb.SelectedValuePath = "AttributeDetailId";
                        acb.ValueMemberPath = "DetailName";

                        Binding bind = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Mode = BindingMode.TwoWay
                        };

                        acb.SetBinding(WBAutoCompleteComboBox.SelectedValueProperty, bind);
                        // Only active details of this row's attribute are offered. The Where is
                        // evaluated whenever the combo box reads its items.
                        acb.ItemsSource = subsDomainContext.AttributeDetails.Where(r => r.AttributeId == act.AttributeId && r.IsActive == true);
                        acb.SelectionChanged += new SelectionChangedEventHandler(acbAttr_SelectionChanged);//ACB selection changes
                        grid.Children.Add(acb);
                        break;
                    }
                case "2":
                    {
                        TextBox dpkrText = new TextBox();
                        dpkrText.TextWrapping = System.Windows.TextWrapping.Wrap;
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TextBoxInteger"
                        };

                        //passing down parameters for datagrid commit
                        dpkrText.Tag = grid.Tag.ToString();
                        // The Tag set above is replaced by the DataType binding below, because a
                        // binding overrides a local value on the same property.
                        dpkrText.SetBinding(TextBox.TextProperty, dpkr_Binding);

                        Binding dpkrpara_Binding = new Binding() { Path = new PropertyPath("DataType") };
                        dpkrText.SetBinding(TextBox.TagProperty,dpkrpara_Binding);

                        grid.Children.Add(dpkrText);
                        break;
                    }
                case "3":
                    {
                        TextBox dpkrText = new TextBox();
                        dpkrText.TextWrapping = System.Windows.TextWrapping.Wrap;
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TextBoxReal"
                        };

                        //passing down parameters for datagrid commit
                        dpkrText.Tag = grid.Tag.ToString();
                        dpkrText.SetBinding(TextBox.TextProperty, dpkr_Binding);

                        Binding dpkrpara_Binding = new Binding() { Path = new PropertyPath("DataType") };
                        dpkrText.SetBinding(TextBox.TagProperty,dpkrpara_Binding);

                        grid.Children.Add(dpkrText);
                        break;
                    }
                // This type gets no editor, and the grid's current edit is cancelled.
                case "13":
                    {
                        grdAttr.CancelEdit();
                        break;
                    }
                default:
                    {
                        TextBox dpkrText = new TextBox();
                        dpkrText.TextWrapping = System.Windows.TextWrapping.Wrap;
                        Binding dpkr_Binding = new Binding()
                        {
                            Path = new PropertyPath("Value"),
                            Converter = new WorkBook.Client.Converter.BasicSettingConverter(),
                            Mode = BindingMode.TwoWay,
                            ConverterParameter = "TextBox"
                        };
                        //passing down parameters for datagrid commit
                        dpkrText.Tag = grid.Tag.ToString();
                    dpkrText.SetBinding(TextBox.TextProperty, dpkr_Binding);

                        Binding dpkrpara_Binding = new Binding() { Path = new PropertyPath("DataType") };
                        dpkrText.SetBinding(TextBox.TagProperty,dpkrpara_Binding);

                    grid.Children.Add(dpkrText);
                           break;
                    }
            }
        }


        /// <summary>
        /// Copies the chosen detail's name into ValueTxt of the grid's selected attribute row;
        /// clearing the selection leaves ValueTxt as it was.
        /// </summary>
        void acbAttr_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            SubsCustAttr act  = grdAttr.SelectedItem as SubsCustAttr;
            WBAutoCompleteComboBox acb = sender as WBAutoCompleteComboBox;
            if (acb.SelectedItem != null)
            act.ValueTxt = (acb.SelectedItem as AttributeDetail).DetailName;
        }


        /// <summary>
        /// Saves attribute edits as each cell edit ends, unless the context is busy.
        /// </summary>
        private void grdAttr_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (subsDomainContext.IsBusy())
                return;

            grdAttr.CommitEdit();
            if (subsDomainContext.HasChanges)
            {
                subsDomainContext.SubmitChanges().Completed +=
                    (s3, e3) =>
                    {
                        if (dgSubsCust.SelectedItem == null)
                            return;

                        var subsId = (dgSubsCust.SelectedItem as SubsCust).SubsCustId;

                    };
            }
        }


        /// <summary>
        /// Loads the attribute details and the selected agreement's attribute rows when the grid
        /// loads. Nothing is loaded without a selected row.
        /// </summary>
        private void grdAttr_Loaded(object sender, RoutedEventArgs e)

        {
            if (dgSubsCust.SelectedItem == null)
                return;

            var subsId = (dgSubsCust.SelectedItem as SubsCust).SubsCustId;
            subsDomainContext.Refresh(subsDomainContext.GetAttributeDetailQuery());

            subsDomainContext.Refresh(subsDomainContext.GetActivityAttributesQuery(subsId)).Completed +=
                (s2, e2) =>
                {
                    grdAttr.ItemsSource = subsDomainContext.SubsCustAttrs; 
                };
        }

        private void BtnApprove_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// A null selection leaves CurrentSubsCust unchanged, so clearing the list selection keeps
        /// the agreement that was last opened.
        /// </summary>
        private void dgSubsCust_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgSubsCust.SelectedItem == null)
                return;

            CurrentSubsCust = dgSubsCust.SelectedItem as SubsCust;
        }

        /// <summary>
        /// Same pattern as the other grids: commit the edit and submit when there are changes and
        /// nothing is running.
        /// </summary>
        private void dgCommision_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.subsDomainContext.HasChanges && !IsBusy)
            {
                dgCommision.CommitEdit();
                subsDomainContext.SubmitChanges();
            }
        }

        private void dgNoteItem_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.subsDomainContext.HasChanges && !IsBusy)
            {
                dgNoteItem.CommitEdit();
                
                subsDomainContext.SubmitChanges();
            }
        }
        #endregion

        /// <summary>
        /// Invoice log and History log display
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            // Ignored without an agreement. Construction checks InvoiceLog before one exists, and
            // returns here.
            if (!(sender is RadioButton) || CurrentSubsCust == null)
                return;

            if (!(((RadioButton)sender).Tag is string))
                return;

            // Tag "1" shows the invoice log, and any other tag shows the history log. Only the
            // history is refetched here; LoadTab loads the invoice log.
            if (((RadioButton)sender).Tag.ToString() == "1")
            {

                dgInvoiceLog.Visibility = Visibility.Visible;
                dgHistory.Visibility = Visibility.Collapsed;
            }
            else
            {
                dgInvoiceLog.Visibility = Visibility.Collapsed;
                dgHistory.Visibility = Visibility.Visible;

                subsDomainContext.Refresh(this.subsDomainContext.GetSubsCustItemHistoryLogQuery(CurrentSubsCust.SubsCustId));
            }
        }

        /// <summary>
        /// Search box: deselect item
        /// </summary>

        private void listSearch_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Any key in the search box clears the list selection. CurrentSubsCust stays as it was
            // (see dgSubsCust_SelectionChanged).
            dgSubsCust.SelectedItem = null;
        }

        /// <summary>
        /// Agreement shown in the detail tabs; every tab query reads its ids.
        /// </summary>
        private SubsCust currentSubsCust;
        public SubsCust CurrentSubsCust
        {
            get { return currentSubsCust; }
            set
            {
                currentSubsCust = value;
                // The agreement tab is enabled only while a value is set. LayoutRoot's DataContext
                // follows the value, so the detail fields bind to it.
                this.tabItem_agreement.IsEnabled = (value == null ? false : true);
                    LayoutRoot.DataContext = CurrentSubsCust;
                    NotifyPropertyChanged("CurrentSubsCust");
            }
        }

        /// <summary>
        /// Selecting the agreement tab on its own calls LoadData. Selections that add zero tabs or
        /// two or more tabs are ignored.
        /// </summary>
        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {

            if (e.AddedItems.Count >= 2)
                return;

            if (e.AddedItems.Count <= 0)
                return;

            switch (((TabItem)e.AddedItems[0]).Name)
            {
                case "tabItem_agreement":
                    LoadData();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Ticking the box shows all rows and turns off the invoice date filter, clearing both the
        /// stored cutoff and the picker. Unticking only re-enables that filter.
        /// </summary>
        private void checkBox_Checked(object sender, RoutedEventArgs e)
        {
            if (checkBox.IsChecked != null && checkBox.IsChecked.Value)
            {
                filterInvoice.IsChecked = false;
                filterInvoice.IsEnabled = false;

                invoiceDate = null;
                wbInvoiceDate.SelectedDate = null;
            }
            else
            {
                filterInvoice.IsEnabled = true;
            }

            // The view is refreshed so SubsCusts_Filter runs again with the new settings.
            SubsCustsPCV.Refresh();
        }

        /// <summary>
        /// Row filter for the list. A row failing the grid's search text is always hidden; with the
        /// show-all box ticked it is then kept, otherwise only rows not marked expired and not past
        /// their expiry date remain. A set invoice cutoff then decides alone, replacing the expiry
        /// result.
        /// </summary>
        public bool SubsCusts_Filter(object item)
        {
            bool flag = dgSubsCust.SearchFilter(item);
            if (!flag)
                return flag;

            if (checkBox.IsChecked.GetValueOrDefault(false))
                flag = true;
            else
            {
                // A null SubsExpireDate falls back to the current time, which is read after the
                // left side, so the comparison is false and the row counts as not expired.
                if ( ! (((SubsCust)item).IsExpired || DateTime.Now > ((SubsCust)item).SubsExpireDate.GetValueOrDefault(DateTime.Now)) )
                    flag = true;
                else
                    flag = false;
            }

            if (invoiceDate.HasValue)
            {
                // With a cutoff on day 10, a row passes if its last invoice date is on or before
                // day 10, or its item invoice date is. Example: last invoice on day 15 and item
                // date on day 5 passes through the second test. A row lacking either date always
                // passes.
                if ((((SubsCust)item).LastInvoiceDate.HasValue && ((SubsCust)item).LastInvoiceDate.GetValueOrDefault() <= invoiceDate.GetValueOrDefault())
                    || (((SubsCust)item).SubsCustItemInvoiceDate.HasValue && ((SubsCust)item).SubsCustItemInvoiceDate.GetValueOrDefault() <= invoiceDate.GetValueOrDefault())
                    || !(((SubsCust)item).LastInvoiceDate.HasValue  && (((SubsCust)item).SubsCustItemInvoiceDate.HasValue) )
                        )
                    flag = true;
                else
                    flag = false;
            }

            return flag;
        }

        /// <summary>
        /// Cutoff from the invoice date picker. Null turns the invoice filter off.
        /// </summary>
        private DateTime? invoiceDate;
        private void WBDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Stores the picked date and reapplies the filter at once.
            invoiceDate = ((WBDatePicker)sender).SelectedDate;
            SubsCustsPCV.Refresh();
        }

        /// <summary>
        /// Each change of the selected commission reloads its detail rows into the bound detail
        /// grid.
        /// </summary>
        private void dgCommision_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgCommision.SelectedItem == null)
                return;

            subsDomainContext.Refresh(subsDomainContext.GetSubsCustCommissionDetailQuery((dgCommision.SelectedItem as SubsCustCommission).CommissionId));
        }

        /// <summary>
        /// Opens the job behind an invoice log row by navigating to JobBook with the row's JobID as
        /// the jobId parameter.
        /// </summary>
        private void JumpToJob_Click(object sender, EventArgs e)
        {
            Button btn = sender as Button;
            var item = btn.DataContext as SubsCustInvoiceView;
            MainPage.Instance.NavigateTo("JobBook?jobId=" + item.JobID,(Action)null);
        }

        /// <summary>
        /// The constructor connects the grid's AddingNewRow event to dgContactItem_AddingNewRow,
        /// which creates the contact on the server.
        /// </summary>
        private void OnAddContact_Click(object sender, RoutedEventArgs e)
        {
            dgContactItem.AddNewRow();
        }

        private void OnDelContact_Click(object sender, RoutedEventArgs e)
        {
            dgContactItem.RemoveSelectedRows();
        }

        /// <summary>
        /// The edit is committed every time, but sent only when no submit is running.
        /// </summary>
        private void dgContactItem_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
                dgContactItem.CommitEdit();

            if (!IsBusy)
                subsDomainContext.SubmitChanges();
        }

        /// <summary>
        /// Auto input  for invoice title and prefix
        /// </summary>
        private void InvoiceLineSuffixAdd_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Works like InvoiceEnumAdd_Click, but opens the selector with 2, and the text goes to
            // the TextBox named by the button's Tag.
            var but = sender as System.Windows.Controls.Button;
            if (but != null)
            {
                SelectorDlg dlg = new SelectorDlg(2);
                dlg.Show();
                dlg.Closed += (dlgSender, dlgEvent) =>
                {
                    if (dlg.CurrentSelected == "")
                        return;

                    TextBox tBox = this.FindName(but.Tag.ToString()) as TextBox;
                    tBox.Text += dlg.CurrentSelected;
                };
            }
        }

        /// <summary>
        /// The LastInvoiceDate column can be edited only while the row has no last invoice date.
        /// </summary>
        private void dgSubItem_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            if ((e.Column.GetValue(FrameworkElement.NameProperty) as string) == "LastInvoiceDate")
            {
                WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCustItemList row = (e.Row.DataContext as WorkBook.Server.Services.FinanceAdministrator.Subscription.SubsCustItemList);
                if (row != null)
                {
                    // A row that already has a last invoice date refuses the edit; a row with null
                    // stays editable.
                    e.Cancel = (row.LastInvoiceDate != null);
                }
            }
        }
    }
}

/*
 * Drives a subscription setup page that shows subscriptions, their items, price lists, sequences,
 * delivery types, groups, dimensions, attributes and item languages from one shared
 * SubscriptionSetupDomainContext. The constructor binds each grid and lookup column to an entity
 * set of that context, and OnLoadData refreshes only the sets that the selected tab shows.
 * Choosing a subscription runs through SubsId, then GetNewCurrentSub, then CurrentSub, which
 * reloads the tab. Edits are saved either by a direct SubmitChanges or through Submit, which keeps
 * resubmitting until no changes remain. Submit can also reload afterwards. Page busy state is kept
 * in step with the context through its PropertyChanged handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
// using WorkBook.Client.UI.Services; (namespace held by no part)
// using WorkBook.Server.Services.Admin.Message; (namespace held by no part)
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Views.FinanceAdministration
{
    [Infrastructure.View.UriMapper.UriMapping("Setup/FinanceSetting/SubscriptionManagementSetup")]
    public partial class SubscriptionManagementSetup : Infrastructure.View.BasePageView
    {
        #region Properties

        /// <summary>
        /// The currently selected subscription entity. It is normally set through SubsId, so it is
        /// null when that id is not among the Subs loaded so far.
        /// </summary>
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.Sub CurrentSub 
        {
            get { return this.currentSub; }
            set
            {
                // Setting this property reloads the data of the selected tab. The subsSetup,
                // subsDim and subsAttribute branches of OnLoadData use this value to pick which
                // subscription's rows to fetch.
                this.currentSub = value;
                NotifyPropertyChanged("CurrentSub");
                OnLoadData();
            }
        }
        WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.Sub currentSub;

        public int SubsId
        {
            get { return subsId; }
            // The subscription is looked up only among the Subs already loaded, so an id that is
            // not loaded yet sets CurrentSub to null. The lookup runs before the change
            // notification, so anything bound to SubsId sees the matching CurrentSub.
            set { subsId = value; GetNewCurrentSub(SubsId); this.NotifyPropertyChanged("SubsId"); }
        }
        int subsId;

        public bool Reload_DeleveryType { get; set; }
        #endregion




        /// <summary>
        /// The single context that backs every grid on the page. Entities added or removed in any
        /// tab share one change set, so one SubmitChanges saves all pending edits together.
        /// </summary>
        SubscriptionSetupDomainContext subsSetupDomainContext = new SubscriptionSetupDomainContext();
        /// <summary>
        /// Cleared once the first non-empty Subs load has picked an initial subscription. Later
        /// refreshes therefore leave the user's selection alone.
        /// </summary>
        bool isFirstLoad = true;


        #region Constructor
        public SubscriptionManagementSetup()
            : base()
        {
            InitializeComponent();

            // Add our view model to our root UserControl
            // so that we can bind from our view ...

            this.DataContext = this;

            // Every property change on the context, such as its change or loading state, queues a
            // Submit on the UI dispatcher. This makes the page save pending edits without a save
            // button. Submit returns at once when nothing is pending.
            subsSetupDomainContext.PropertyChanged += (s2, e2) =>
            {
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    Submit(s2 as SubscriptionSetupDomainContext);
                }));
            };

            // Copies the context's busy state onto the page's IsBusy, which Submit and the
            // attribute delete check before they start.
            subsSetupDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(subsSetupDomainContext_PropertyChanged);
            subsSetupDomainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(subsSetupDomainContext_PropertyChanged);

            // Each grid shows a live entity set, so Add and Remove on these sets appear in the
            // grids straight away.
            this.subsItemListsDataGrid.ItemsSource = subsSetupDomainContext.SubsItemLists;
            this.cbSubst.ItemsSource = subsSetupDomainContext.Subs;
            this.dgSeq.ItemsSource = subsSetupDomainContext.SubsSeqs;
            this.dgDelivery.ItemsSource = subsSetupDomainContext.SubsDeleveryTypes;
            this.dgGroup.ItemsSource = subsSetupDomainContext.SubsItemGroups;
            this.subsItemDataGrid.ItemsSource = subsSetupDomainContext.SubsItems;
            this.dgAttribute.ItemsSource = subsSetupDomainContext.SubsAttributes;
            this.subsItemLangDataGrid.ItemsSource = subsSetupDomainContext.SubsItemLangs;
            this.subsItemDependentDataGrid.ItemsSource = subsSetupDomainContext.SubsItemDependents;
            this.dgPriceMatrix.ItemsSource = subsSetupDomainContext.SubsItemListPrices;
            this.dgDim.ItemsSource = subsSetupDomainContext.GetSubsDimensionsResults;

            // The cast needs the grid to expose its source as a PagedCollectionView, otherwise it
            // throws. When sorting is allowed, items are listed by ItemNum in ascending order.
            if (((System.Windows.Data.PagedCollectionView)subsItemDataGrid.ItemsSource).CanSort)
            {
                ((System.Windows.Data.PagedCollectionView)subsItemDataGrid.ItemsSource).SortDescriptions.Add(new System.ComponentModel.SortDescription("ItemNum",
                    System.ComponentModel.ListSortDirection.Ascending));
            }

            // Set the data sources for the lookup data columns
            ((WBAutoCompleteColumn)subsItemDataGrid["cboActivityList"]).ItemsSource = subsSetupDomainContext.Acts;
            ((WBAutoCompleteColumn)subsItemListsDataGrid["cboCurrencyList"]).ItemsSource = subsSetupDomainContext.Currencies;
            ((WBAutoCompleteColumn)subsItemDataGrid["wbAcbCurrencyList"]).ItemsSource = subsSetupDomainContext.Currencies;
            ((WBAutoCompleteColumn)subsItemListsDataGrid["cboEnum528"]).ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(528);
            ((WBAutoCompleteColumn)subsItemListsDataGrid["cboCreditor"]).ItemsSource = subsSetupDomainContext.ArpAccounts;            
            ((WBAutoCompleteColumn)dgAttribute["cboAttribute"]).ItemsSource = subsSetupDomainContext.Attributes;
            ((WBAutoCompleteColumn)subsItemDataGrid["wbGroups"]).ItemsSource = subsSetupDomainContext.SubsItemGroups;
            ((WBAutoCompleteColumn)subsItemDependentDataGrid["acbDependentOf"]).ItemsSource = subsSetupDomainContext.SubsItems;

            // The first period list offers only the entries of enum set 527 whose EnumVal is below
            // 10. The other three period lists offer the whole set.
            cboPeriodList1.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(527).Where(x => x.EnumVal < 10);
            cboPeriodList2.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(527);
            cboPeriodList3.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(527);
            cboPeriodList4.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(527);
            cboDeliveryList.ItemsSource = subsSetupDomainContext.SubsDeleveryTypes;
            cbSubsSeq.ItemsSource = subsSetupDomainContext.SubsSeqs;
            cbx.ItemsSource = subsSetupDomainContext.Currencies;
            // Activities and item groups are loaded once here because they feed lookup columns.
            // The tab loads in OnLoadData refresh the item groups again only on the misc tab.
            subsSetupDomainContext.Load(subsSetupDomainContext.ActivityListQuery());
            subsSetupDomainContext.Load(subsSetupDomainContext.GetSubsItemGroupsExQuery());
        }

        #endregion

        /// <summary>
        /// Runs on every context property change and mirrors its IsBusy() result. For example, it
        /// sets the page busy while a load or submit is in progress.
        /// </summary>
        void subsSetupDomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.IsBusy = subsSetupDomainContext.IsBusy();
        }

        /// <summary>
        /// Saves pending changes in steps. If any entity has a validation error, all changes are
        /// rejected. If nothing is pending, the method only reloads the tab when dataReload is
        /// true. While the page is busy it does nothing. Otherwise it closes open edits, submits,
        /// and on completion queues itself again. Example: after an add with dataReload true, the
        /// first call submits the new row, and the queued second call finds no changes and calls
        /// OnLoadData.
        /// </summary>
        void Submit(System.ServiceModel.DomainServices.Client.DomainContext ctx, bool dataReload = false)
        {
            if (ctx.HasValidationError())
            {
                ctx.RejectChanges();
                return;
            }

            if (ctx.EntityContainer.GetChanges().Where(p => p.EntityState != EntityState.Unmodified).FirstOrDefault() == null)
            {
                if (dataReload)
                {
                    OnLoadData();
                }
                return;
            }

            // This guard prevents a second submit from starting while one is running. Any change
            // skipped here is picked up by the Submit that the completion handler queues.
            if (base.IsBusy)
            {
                return;
            }
            base.IsBusy = true;

            // Ending the pending edit on each modified entity commits values still held in grid
            // cells, so they are part of the submit.
            foreach (System.ServiceModel.DomainServices.Client.Entity entity in ctx.EntityContainer.GetChanges().ModifiedEntities)
            {
                ((System.ComponentModel.IEditableObject)entity).EndEdit();
            }



            ctx.SubmitChanges().Completed += delegate(object s2, EventArgs e2)
                {
                    var so = s2 as System.ServiceModel.DomainServices.Client.SubmitOperation;

                    // Busy is cleared before the resubmit is queued. Without this, the queued
                    // Submit would find the page busy and stop.
                    base.IsBusy = false;

                    if (so.HasError)
                    {
                        subsSetupDomainContext.RejectChanges();
                    }

                    this.Dispatcher.BeginInvoke((Action)(() =>
                        {
                            Submit(ctx, dataReload);
                        }));
                };
        }


        /// <summary>
        /// The form the page's own code calls after a change (no part declared it): a reload of the selected tab.
        /// </summary>
        private void OnLoadData()
        {
            // A reload that uses the tab switch in OnLoadData(bool). Every caller in this page
            // goes through this overload.
            OnLoadData(true);
        }

        protected override void OnLoadData(bool isReload)
        {
            // The subscription list is refreshed on every call. On the first non-empty result, the
            // first subscription is selected through SubsId, which sets CurrentSub, which calls
            // OnLoadData once more. The cleared isFirstLoad flag stops that second pass from
            // selecting again.
            subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsQuery()).Completed += (s2, e2) =>
            {
                if (subsSetupDomainContext.Subs.Count() > 0 && isFirstLoad)
                {
                    this.SubsId = subsSetupDomainContext.Subs.FirstOrDefault().SubsId;
                    isFirstLoad = false;
                }
            };

            // Only the data of the visible tab is fetched. Each branch returns after issuing its
            // refreshes, so no tab falls through to another. When no tab matches, only the Subs
            // refresh runs.
            if (SubsTabControl != null)
            {
                if (SubsTabControl.SelectedItem == subsSetup)
                {
                    if (CurrentSub != null)
                    {
                        // The item and item-list sets are cleared before the refresh, so rows of
                        // the previously selected subscription do not stay in the shared sets.
                        subsSetupDomainContext.SubsItems.Clear();
                        subsSetupDomainContext.SubsItemLists.Clear();

                        subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemsExQuery(CurrentSub.SubsId));
                        subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemListsByIdQuery(CurrentSub.SubsId));
                    }
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.SubsSequenceListQuery());
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetCurrencyListQuery());
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsDeleveryTypesQuery());
                    return;
                }
                else if (SubsTabControl.SelectedItem == subItemSetup)
                {
                    // A null argument is passed to the item query, and the item tab does not
                    // depend on CurrentSub.
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemsExQuery(null));
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetLangsQuery());

                    return;
                }
                else if (SubsTabControl.SelectedItem == subsMiscSetup)
                {
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemGroupsExQuery());
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsDeleveryTypesQuery());
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsSeqsQuery());
                   
                    return;
                }
                else if (SubsTabControl.SelectedItem == subsDim)
                {
                    // Dimensions and subscription attributes are loaded per subscription, so
                    // nothing is fetched for them until one is selected. The attribute lookup list
                    // itself is always refreshed.
                    if (CurrentSub != null)
                    {
                        subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsDimensionQuery(CurrentSub.SubsId));
                    }
                    return;
                }
                else if (SubsTabControl.SelectedItem == subsAttribute)
                {
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.SubsAttributeListQuery());
                    if (CurrentSub != null)
                    {
                        subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsAttributesWithIdQuery(CurrentSub.SubsId));
                    }
                    return;
                }
            }
        }

        #region Button Action
        void OnGotoSubscription_Clicked(object sender, RoutedEventArgs e)
        {
            if (CurrentSub == null)
            {
                return;
            }

            // Navigates to the monthly subscription page with the selected id in the query string.
            // For example, SubsId 42 gives
            // "FinanceAdministration/Monthly/SubscriptionMgr?SubsId=42".
            string strUrl = "FinanceAdministration/Monthly/SubscriptionMgr";
            strUrl += "?SubsId=" + CurrentSub.SubsId.ToString();
            WorkBook.Client.MainPage.Instance.NavigateTo(strUrl);
        }

        void OnAddSubscription_Clicked(object sender, RoutedEventArgs e)
        {
            // Creates a subscription titled "NEW" and saves it at once. The submit completes
            // before the row is selected through SubsId, and then the title box is focused with
            // its text selected so the user can overwrite it.
            Sub subs = new Sub()
            {
                Title = "NEW"
            };

            subsSetupDomainContext.Subs.Add(subs);

            subsSetupDomainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                SubsId = subs.SubsId;
                txtTitle.SelectAll();
                txtTitle.Focus();
            };
        }

        void OnDelSubscription_Clicked(object sender, RoutedEventArgs e)
        {
            // Shows a warning dialog (message 64400), and only a Yes answer deletes. The row is
            // found by the SubsId field, not by CurrentSub.
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64400), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                {
                    return;
                }
                Sub subs = subsSetupDomainContext.Subs.FirstOrDefault(x => x.SubsId == SubsId);
                if (subs != null)
                {
                    subsSetupDomainContext.Subs.Remove(subs);
                    subsSetupDomainContext.SubmitChanges().Completed += (s3, e3) =>
                    {
                        // After the delete, the first remaining subscription becomes current. If
                        // none remain, SubsId and CurrentSub are left unchanged.
                        var newSub = subsSetupDomainContext.Subs.FirstOrDefault();
                        if (newSub != null)
                        {
                            SubsId = newSub.SubsId;
                            txtTitle.SelectAll();
                            txtTitle.Focus();
                        }
                    };
                }
            };
            msg.Show();
        }

        void OnAddItem_Clicked(object sender, RoutedEventArgs e)
        {
            if (CurrentSub == null)
            {
                return;
            }

            // The id is captured before the asynchronous load, so the new list row gets the
            // subscription that was current when the button was clicked.
            int subId = CurrentSub.SubsId;
            Monthly.Subscription.SubItemListDlg dlg = new Monthly.Subscription.SubItemListDlg();
            dlg.Title = WorkBook.SharedResources.Language.Strings.IDS_VIEWS_FINANCEADMINISTRATION_MONTHLY_SUBSCRIPTION_DEPENDENTDLG_CHILDWINDOW_DEPENDENCY;
            // Loads the candidate items for the subscription, then shows the picker once they
            // arrive. The dialog is only opened from this completion handler.
            subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItems1Query(SubsId)).Completed += delegate(object s1, EventArgs e1)
            {
                dlg.dgSubItemList.ItemsSource = subsSetupDomainContext.SubsItem1s;
                dlg.Closed += delegate(object s2, EventArgs e2)
                {
                    if (dlg.DialogResult == true && dlg.Selected != null)
                    {
                        SubsItem1 subsItem1 = subsSetupDomainContext.SubsItem1s.FirstOrDefault(x => x.ItemId == dlg.Selected.GetValueOrDefault());

                        if (subsItem1 == null)
                        {
                            return;
                        }
                        // The new list row copies the default prices, creditor, currency, minimum
                        // quantity, price model and dependency flag of the chosen item. These
                        // values can then be edited per subscription.
                        SubsItemList newSubsItemList = new SubsItemList()
                        {
                            CostPrice = subsItem1.CostPrice,
                            CreditorId = subsItem1.CreditorId,
                            CurrencyId = subsItem1.CurrencyId,
                            DefaultPriceOneOff = subsItem1.DefaultPriceOneOff,
                            DefaultSubsFeePrice = subsItem1.DefaultSubsFeePrice,
                            IsDependent = subsItem1.IsDependent,
                            ItemId = subsItem1.ItemId,
                            MinimumQty = subsItem1.MinimumQty,
                            PriceModel = subsItem1.PriceModel,
                            SubsId = subId,
                        };

                        subsSetupDomainContext.SubsItemLists.Add(newSubsItemList);
                        subsSetupDomainContext.SubmitChanges().Completed += delegate(object s3, EventArgs e3)
                        {
                            OnLoadData();
                        };
                    }
                }; 

                dlg.Show();
            }; 
        }

        void OnDelItem_Clicked(object sender, RoutedEventArgs e)
        {
            // After a Yes to message 64401, the selected item-list row is removed. The submit runs
            // even when no row is selected, and then it has nothing to save.
            WorkBookMessageInputBox msg = new WorkBookMessageInputBox("Warning", EnumMessageBasicSettingHelper.GetMessage(64401), MessageBoxButtons.YesNo, MessageBoxType.Warning);
            msg.Closed += (s2, e2) =>
            {
                if (msg.MessageBoxResult != MessageBoxResult.Yes)
                {
                    return;
                }

                SubsItemList itemList = subsItemListsDataGrid.SelectedItem as SubsItemList;
                if (itemList != null)
                {
                    subsSetupDomainContext.SubsItemLists.Remove(itemList);
                }
                subsSetupDomainContext.SubmitChanges();
            };

            msg.Show();
        }

        void OnAddPrice_Clicked(object sender, RoutedEventArgs e)
        {
            SubsItemList selectedItemList = subsItemListsDataGrid.SelectedItem as SubsItemList;

            // A price row needs the selected list row and its navigation chain to be loaded. The
            // new row starts at quantity 0 and fee 0, to be edited in the price matrix.
            if (selectedItemList != null && selectedItemList.SubsItem != null && selectedItemList.SubsItem.SubsItemLists != null)
            {
                subsSetupDomainContext.SubsItemListPrices.Add(new SubsItemListPrice()
                {
                    SubsItemId = selectedItemList.SubsItem.SubsItemLists.SubsItemId,
                    Qty = 0,
                    SubsFeePrice = 0,
                });
                subsSetupDomainContext.SubmitChanges();
            }
        }

        void OnDelPrice_Clicked(object sender, RoutedEventArgs e)
        {
            if (dgPriceMatrix.SelectedItem as SubsItemListPrice == null)
            {
                return;
            }
            subsSetupDomainContext.SubsItemListPrices.Remove(dgPriceMatrix.SelectedItem as SubsItemListPrice);
            subsSetupDomainContext.SubmitChanges();
        }

        void OnAddSubsItem_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            // Adds a placeholder item and saves it through Submit with reload. The extra
            // OnLoadData call starts a reload right away, without waiting for the submit.
            SubsItem subItem = new SubsItem()
            {
                ItemName = "<NEW ITEM>"
            };

            subsSetupDomainContext.SubsItems.Add(subItem);

            Submit(subsSetupDomainContext, dataReload: true);

            OnLoadData();
        }

        /// <summary>
        /// Puts a grid into edit mode on a row. It focuses the grid, scrolls the row into view by
        /// the first column, selects it, moves to the given column index and starts editing. The
        /// index must exist in the grid's Columns, or the indexer throws.
        /// </summary>
        void EnterEditMode(WBDataGrid grid, object item, int column)
        {
            grid.Focus();
            grid.ScrollIntoView(item, grid.Columns[0]);
            grid.SelectedItem = item;
            grid.CurrentColumn = grid.Columns[column];
            grid.BeginEdit();
        }

        void OnDelSubsItem_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            SubsItem subsItemList = subsItemDataGrid.SelectedItem as SubsItem;
            if (subsItemList == null)
            {
                return;
            }
            // An item can be deleted only if no SubsItemList among those currently held in the
            // context uses its ItemId. Otherwise message 64577 is shown and nothing is removed.
            SubsItemList itemList = subsSetupDomainContext.SubsItemLists.FirstOrDefault(x => x.ItemId == subsItemList.ItemId);
            if (itemList == null)
            {
                subsSetupDomainContext.SubsItems.Remove(subsItemDataGrid.SelectedItem as SubsItem);
                Submit(subsSetupDomainContext, dataReload: true);
                return;
            }
            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64577), "Information", MessageBoxButtons.OK, MessageBoxType.Information);
        }

        void OnAddLanguage_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }
            var langs = subsSetupDomainContext.Langs;
            SubsItem item = subsItemDataGrid.SelectedItem as SubsItem;
            if (item == null)
            {
                return;
            }

            // The join collects the languages that the selected item already has, matched by LCID.
            // Except then leaves the ones still free. For example, if the languages are 1030, 1033
            // and 1053 and the item has 1033, the dialog offers 1030 and 1053.
            var addedLangList = from lang in langs
                                join subs in item.SubsItemLangs on lang.LCID equals subs.LCID
                                select lang;

            Monthly.Subscription.LanguageDlg dlg = new Monthly.Subscription.LanguageDlg();
            dlg.cbLanguage.ItemsSource = langs.Except(addedLangList);

            // When every language is already used, message 64578 is shown and the dialog is never
            // opened.
            if (langs.Except(addedLangList).Count() == 0)
            {
                WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64578), "Information", MessageBoxButtons.OK, MessageBoxType.Information);
                return;
            }

            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult != true)
                {
                    return;
                }

                // The new language row is keyed by the item's ItemId. It also takes the LCID and
                // invoice text chosen in the dialog.
                subsSetupDomainContext.SubsItemLangs.Add(new SubsItemLang()
                {
                    SubsItemId = (subsItemDataGrid.SelectedItem as SubsItem).ItemId,
                    LCID = (dlg.cbLanguage.SelectedItem as Lang).LCID,
                    InvoiceText = dlg.txtInvoiceText.Text
                });
                Submit(subsSetupDomainContext, dataReload: true);
            };
            dlg.Show();
        }

        void OnDelLanguage_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            if (subsItemLangDataGrid.SelectedItem as SubsItemLang == null)
            {
                return;
            }
            subsSetupDomainContext.SubsItemLangs.Remove(subsItemLangDataGrid.SelectedItem as SubsItemLang);
            Submit(subsSetupDomainContext, dataReload: true);
        }

        void OnAddDep_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            SubsItem selected = subsItemDataGrid.SelectedItem as SubsItem;

            if (selected == null)
            {
                return;
            }


            Monthly.Subscription.SubItemListDlg dlg = new Monthly.Subscription.SubItemListDlg();
            // The picker lists every item except the selected one, so an item cannot depend on
            // itself.
            dlg.dgSubItemList.ItemsSource = subsSetupDomainContext.SubsItems.Where(x => x.ItemId != selected.ItemId);

            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult == true && dlg.Selected != null)
                {
                    // Records that the selected item depends on the chosen one and flags the item
                    // as dependent. Submit is called without reload, so the grids keep their
                    // current rows.
                    SubsItemDependent newDep = new SubsItemDependent()
                    {
                        ItemId = selected.ItemId,
                        DependentItemId = dlg.Selected.Value
                    };

                    subsSetupDomainContext.SubsItemDependents.Add(newDep);
                    (subsItemDataGrid.SelectedItem as SubsItem).IsDependent = true;
                    Submit(subsSetupDomainContext);
                }
            };
            dlg.Show();
        }

        void OnDelDep_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            if (subsItemDependentDataGrid.SelectedItem as SubsItemDependent == null)
            {
                return;
            }

            // When the grid holds one dependency or fewer, the row being removed is the last one,
            // so the item's dependent flag is cleared.
            if (subsItemDependentDataGrid.ItemsSource.OfType<SubsItemDependent>().Count() <= 1)
            {
                (subsItemDataGrid.SelectedItem as SubsItem).IsDependent = false;
            }
            // The removal is not submitted here. It stays pending until a later Submit, such as
            // the one that the context's PropertyChanged handler queues.
            subsSetupDomainContext.SubsItemDependents.Remove(subsItemDependentDataGrid.SelectedItem as SubsItemDependent);
        }

        void OnAddGroup_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            // Adds a group named "NEW", submits it with reload, and starts an immediate reload as
            // well.
            SubsItemGroup item = new SubsItemGroup()
            {
                GroupName = "NEW"
            };

            subsSetupDomainContext.SubsItemGroups.Add(item);

            Submit(subsSetupDomainContext, dataReload: true);

            OnLoadData();
        }

        void OnDelGroup_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            if (dgGroup.SelectedItem as SubsItemGroup == null)
            {
                return;
            }
            subsSetupDomainContext.SubsItemGroups.Remove(dgGroup.SelectedItem as SubsItemGroup);
            Submit(subsSetupDomainContext, dataReload: true);

        }

        void OnAddDelivery_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            // Adds a delivery type titled "NEW" and saves it through Submit, which reloads once
            // nothing is pending.
            SubsDeleveryType item = new SubsDeleveryType()
            {
                Titel = "NEW"
            };

            subsSetupDomainContext.SubsDeleveryTypes.Add(item);

            Submit(subsSetupDomainContext, dataReload: true);
        }

        void OnDelDelivery_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }
            if (dgDelivery.SelectedItem as SubsDeleveryType == null)
            {
                return;
            }
            subsSetupDomainContext.SubsDeleveryTypes.Remove(dgDelivery.SelectedItem as SubsDeleveryType);
            Submit(subsSetupDomainContext, dataReload: true);
        }

        void OnAddSeq_Clicked(object sender, RoutedEventArgs e)
        {
            // The new sequence is filled in by the dialog through SubData. It is added to the
            // context only when the dialog closes with true, so a cancelled dialog leaves no
            // entity behind.
            SubsSeq item = new SubsSeq();
            Monthly.Subscription.SubSeqDlg dlg = new Monthly.Subscription.SubSeqDlg();
            dlg.SubData = item;
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                if (dlg.DialogResult != true)
                {
                    return;
                }
                subsSetupDomainContext.SubsSeqs.Add(item);

                Submit(subsSetupDomainContext, dataReload: true);
                OnLoadData();
            }; 
            dlg.Show();
        }

        void OnDelSeq_Clicked(object sender, RoutedEventArgs e)
        {
            if (dgSeq.SelectedItem == null)
            {
                return;
            }

            SubsSeq subsSeq = dgSeq.SelectedItem as SubsSeq;

            var subsList = subsSetupDomainContext.Subs;

            // A sequence can be deleted only if no loaded subscription refers to it through
            // SubscriptionSeq. Otherwise message 64576 is shown.
            if (subsList.Where(x => x.SubscriptionSeq == subsSeq.SubsSeqId).Count() == 0)
            {
                subsSetupDomainContext.SubsSeqs.Remove(dgSeq.SelectedItem as SubsSeq);
                Submit(subsSetupDomainContext, dataReload: true);
                return;
            }

            WorkBookMessageInputBox.Show(EnumMessageBasicSettingHelper.GetMessage(64576), "Information", MessageBoxButtons.OK, MessageBoxType.Information);
        }

        void OnAddDim_Clicked(object sender, RoutedEventArgs e)
        {
            int? dimId = null;
            if (CurrentSub == null)
            {
                return;
            }

            // The dialog returns the chosen dimension in NewDimId. A result of null or 0 adds
            // nothing. DialogResult.Value throws if the dialog closes without a result.
            Monthly.Subscription.AddNewDimesionInSetupDlg dlg = new Monthly.Subscription.AddNewDimesionInSetupDlg(CurrentSub.SubsId);
            dlg.Closed += (s2, e2) =>
            {
                if (dlg.DialogResult.Value)
                {
                    dimId = dlg.NewDimId;

                    if (dimId == 0 || dimId == null)
                    {
                        return;
                    }

                    // The link row ties the chosen dimension to the current subscription. Once the
                    // submit completes, the tab is reloaded and the dimension grid tries to scroll
                    // to and select the new row.
                    SubsDim item = new SubsDim 
                    {
                        DimId = dimId.GetValueOrDefault(), 
                        SubsId = CurrentSub.SubsId
                    };

                    subsSetupDomainContext.SubsDims.Add(item);

                    subsSetupDomainContext.SubmitChanges().Completed += (s3, e3) =>
                    {
                        OnLoadData();

                        dgDim.ScrollIntoView(item, null);
                        dgDim.SelectedItem = item;
                    };
                }
            };

            dlg.Show();
        }

        void OnDelDim_Clicked(object sender, RoutedEventArgs e)
        {
            GetSubsDimensionsResult item = dgDim.SelectedItem as GetSubsDimensionsResult;
            if (item == null)
            {
                return;
            }

            // The row is removed from the dimension result set and submitted. The reload starts
            // right away instead of waiting for the submit to finish.
            subsSetupDomainContext.GetSubsDimensionsResults.Remove(item);
            subsSetupDomainContext.SubmitChanges();

            OnLoadData();
        }

        void OnAddAttribute_Clicked(object sender, RoutedEventArgs e)
        {
            if (subsSetupDomainContext == null)
            {
                return;
            }

            if (CurrentSub == null)
            {
                return;
            }

            // A new attribute row starts with AttributeId 1 and the current subscription. The
            // attribute is then picked in the grid's lookup column.
            var item = new SubsAttribute()
            {
                AttributeId = 1,
                SubsId = CurrentSub.SubsId
            };

            subsSetupDomainContext.SubsAttributes.Add(item);

            subsSetupDomainContext.SubmitChanges().Completed += (s2, e2) =>
            {
                dgAttribute.ScrollIntoView(item, null);
                dgAttribute.SelectedItem = item;
            };
        }

        void OnDelAttribute_Clicked(object sender, RoutedEventArgs e)
        {
            // Deletion is ignored while the page is busy, so a row is not removed in the middle of
            // a running load or submit.
            if (!this.IsBusy)
            {
                if (dgAttribute.SelectedItem as SubsAttribute == null)
                {
                    return;
                }
                subsSetupDomainContext.SubsAttributes.Remove(dgAttribute.SelectedItem as SubsAttribute);
                subsSetupDomainContext.SubmitChanges();
            }
        }

        void OnAddInvoiceTxt_Clicked(object sender, RoutedEventArgs e)
        {
            Button but = sender as Button;
            if (but == null)
            {
                return;
            }

            // The selector is opened with mode 1 here and mode 2 in the line-suffix handler. The
            // button's Tag must hold the name of a TextBox on this page. The chosen text is
            // appended to that box, and an empty selection changes nothing.
            Monthly.Subscription.SelectorDlg dlg = new Monthly.Subscription.SelectorDlg(1);
            dlg.Closed += (dlgSender, dlgEvent) =>
            {
                if (dlg.CurrentSelected == "")
                {
                    return;
                }

                TextBox txt = this.FindName(but.Tag.ToString()) as TextBox;
                txt.Text = txt.Text + dlg.CurrentSelected;

                // Focus is deferred through the dispatcher so it runs after the dialog has closed.
                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    txt.Focus();
                }));
            };
            dlg.Show();
        }

        void OnAddLineSuffix_Clicked(object sender, RoutedEventArgs e)
        {
            Button but = sender as Button;
            if (but == null)
            {
                return;
            }

            // Works like the invoice-text button but opens the selector in mode 2. The result is
            // appended to the TextBox whose name is in the button's Tag.
            Monthly.Subscription.SelectorDlg dlg = new Monthly.Subscription.SelectorDlg(2);
            dlg.Closed += (dlgSender, dlgEvent) =>
            {
                if (dlg.CurrentSelected == "")
                {
                    return;
                }

                TextBox txt = this.FindName(but.Tag.ToString()) as TextBox;
                txt.Text = txt.Text + dlg.CurrentSelected;

                this.Dispatcher.BeginInvoke((Action)(() =>
                {
                    txt.Focus();
                }));
            };
            dlg.Show();
        }

        void txtTitle_LostFocus(object sender, RoutedEventArgs e)
        {
            // Saves the edited title when the box loses focus. After the save, the subscription
            // combo's text is set to the new title so it matches without a reload.
            subsSetupDomainContext.SubmitChanges().Completed += (s2, e2) =>
                {
                    this.cbSubst.Text = txtTitle.Text;
                };
        }
        #endregion

        /// <summary>
        /// Looks the id up only among the Subs already loaded, and yields null when none matches.
        /// Assigning the result runs the CurrentSub setter and its reload.
        /// </summary>
        void GetNewCurrentSub(int subsId)
        {
          CurrentSub = subsSetupDomainContext.Subs.FirstOrDefault(x => x.SubsId == subsId);
        }

        void OnPrevSubs_Click(object sender, RoutedEventArgs e)
        {
           // This returns only when the count is below zero. Stepping back from the first
           // subscription is blocked below.
           if(subsSetupDomainContext.Subs.Count() - 1 < 0)
           {
               return;
           }

           // The selection is not changed while a load is running, so the current subscription is
           // not moved during a refresh.
           if(!subsSetupDomainContext.IsLoading)
           {
               // Steps back one position in the loaded order. For example, with three
               // subscriptions and the third one current, index 2 becomes 1. The first
               // subscription, or a current one that is not in the list (index -1), stays where it
               // is.
               var subsList = subsSetupDomainContext.Subs.ToList();
               int index = subsList.IndexOf(CurrentSub);
               if (index > 0)
               {
                   SubsId = subsList[index - 1].SubsId;
               }
           }
        }

        void OnNextSubs_Click(object sender, RoutedEventArgs e)
        {
           // Steps forward one position. When the last subscription is current, nothing happens.
           // When CurrentSub is not in a non-empty list, IndexOf gives -1 and the first
           // subscription is selected.
           var subsList = subsSetupDomainContext.Subs.ToList();
           int index = subsList.IndexOf(CurrentSub);
           if(index == subsList.Count - 1)
           {
               return;
           }

           if(!subsSetupDomainContext.IsLoading)
           {
               SubsId = subsList[index + 1].SubsId;
           }
        }


        void dgSeq_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
        }

        /// <summary>
        /// Entering a tab saves any pending edits and then reloads, so the tab shows current data.
        /// </summary>
        void TabItem_GotFocus(object sender, RoutedEventArgs e)
        {
            Submit(subsSetupDomainContext, dataReload: true);
        }

        void wbBtnColumnChangeDimension_ButtonClicked(object sender, EventArgs e)
        {
            // The clicked button's DataContext is the dimension row of the grid. Subs are loaded
            // first so the row's subscription can be found for its CompId. Single throws unless
            // exactly one loaded subscription matches.
            GetSubsDimensionsResult selectedDimRow = ((Button)sender).DataContext as GetSubsDimensionsResult;

            if (selectedDimRow != null)
            {
                subsSetupDomainContext.Load(subsSetupDomainContext.GetSubsQuery()).Completed += delegate(object s2, EventArgs e2)
                {
                    Sub sub = subsSetupDomainContext.Subs.Single(x => x.SubsId == selectedDimRow.Subsid);

                    // The dialog opens on the row's dimension, or 0 when the row has none, within
                    // the subscription's company.
                    Monthly.Subscription.SubscriptionManagementChangeDimensionDlg dlg = new Monthly.Subscription.SubscriptionManagementChangeDimensionDlg(selectedDimRow.DimId.GetValueOrDefault(0), sub.CompId);
                    dlg.Closed += delegate(object s3, EventArgs e3)
                    {
                        if (dlg.DialogResult.Value)
                        {
                            if (this.IsBusy)
                            {
                                return;
                            }

                            // The SubsDims are refreshed to get the stored row matching the grid
                            // row's ID by RecId. Its DimValue is then set to the chosen detail id
                            // and saved, followed by a reload.
                            subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsDimsQuery()).Completed += delegate(object s4, EventArgs e4)
                            {
                                SubsDim updateItem = subsSetupDomainContext.SubsDims.Where(x => x.RecId == selectedDimRow.ID).FirstOrDefault();

                                if (updateItem != null)
                                {
                                    updateItem.DimValue = dlg.dimDtlId;

                                    subsSetupDomainContext.SubmitChanges().Completed += delegate(object s5, EventArgs e5)
                                    {
                                        OnLoadData();
                                    };
                                }
                                
                            };
                        }
                    };

                    dlg.Show();
                };
            }
        }

        /// <summary>
        /// Selecting a list row loads its price matrix, using the row's ItemId.
        /// </summary>
        void subsItemListsDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (subsItemListsDataGrid != null)
            {
                var selectedItems = subsItemListsDataGrid.SelectedItem as SubsItemList;

                if (selectedItems != null)
                {
                    subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemListPricesQuery(selectedItems.ItemId));
                }
            }
        }

        /// <summary>
        /// Switching tabs loads the data the new tab shows.
        /// </summary>
        private void WBTabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            OnLoadData();
        }

        /// <summary>
        /// Selecting an item loads its dependencies and its invoice-text languages, which the
        /// dependency and language grids show.
        /// </summary>
        private void subsItemDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (subsItemDataGrid != null && subsItemDataGrid.SelectedItem != null)
            {
                SubsItem selectedItems = subsItemDataGrid.SelectedItem as SubsItem;

                subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemDependentsQuery(selectedItems.ItemId));
                subsSetupDomainContext.Refresh(subsSetupDomainContext.GetSubsItemLangsQuery(selectedItems.ItemId));
            }
        }
    }
}

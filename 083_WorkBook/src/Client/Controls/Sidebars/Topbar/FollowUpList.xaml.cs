/*
 * Sidebar panel that loads follow-up entries through a domain context and shows them as a
 * two-level tree, refreshing every five minutes while visible. Opening the panel for an employee
 * account, ReLoadData and each timer tick all go through LoadDataPrivate. LoadDataPrivate starts
 * or stops the timer, issues the query and drops cached entities the server no longer returns. The
 * Completed handler then rebuilds the tree from the context's entity set. Clicking a node turns
 * its RefTypeCode lines into navigation targets, and the busy flag follows the context's loading
 * and submitting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using WorkBook.Server.Services.Topbar;
using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public partial class FollowUpList : WorkBook.UI.Controls.Sidebars.BaseSidebar // the base its view and its import name
    {
        private FollowupSidebarDomainContext domainContext;

        private DispatcherTimer timer;
        public FollowUpList()
        {
            InitializeComponent();
            // The timer is only created here; LoadDataPrivate is what starts it.
            timer = new DispatcherTimer { Interval = new TimeSpan(0, 5, 0) };
            timer.Tick += timer_Tick;
            domainContext = new FollowupSidebarDomainContext();
            this.Header = followupHeader;
            domainContext.PropertyChanged += domainContext_PropertyChanged;
            this.OnOpen += FollowUpList_OnOpen;
        }

        void timer_Tick(object sender, EventArgs e)
        {
            LoadDataPrivate();
        }

        public override void ReLoadData()
        {
            LoadDataPrivate();
        }

        void FollowUpList_OnOpen(object sender, EventArgs e)
        {
            if (MainPage.Instance.CurrentAccount.Employee)
                LoadDataPrivate();
        }

        private void LoadDataPrivate()
        {
            // Visibility is checked on every load, so a collapsed sidebar stops polling at its
            // next tick or reload, while a visible one keeps or restarts the timer.
            if (this.Visibility == System.Windows.Visibility.Collapsed)
            {
                timer.Stop();
            }
            else
            {
                timer.Start();
            }
            // RefreshCurrent updates cached entities with the server's values. The callback then
            // detaches any cached entity missing from this result, so deleted items do not linger
            // in FollowUpLists.
            domainContext.Load<WorkBook.Server.Services.Topbar.FollowUpList>(domainContext.GetFollowUpListResultQuery(), LoadBehavior.RefreshCurrent, loadOperation =>
            {
                // ToList collects the list first, so entities are not detached while the entity
                // set is still being enumerated.
                var removeEntities = domainContext.FollowUpLists.Where(entity => !loadOperation.Entities.Contains(entity)).ToList();

                removeEntities.ForEach(entity => domainContext.FollowUpLists.Detach(entity));


            }, false).Completed += FollowUpList_Completed;
            followupHeader.ResourceName = MainPage.Instance.CurrentEmployee.ResourceName;
            followupHeader.Pic = MainPage.Instance.CurrentEmployee.Picture ?? null;
        }

        void FollowUpList_Completed(object sender, EventArgs e)
        {
            // The tree is cleared before the error check, so a failed load leaves it empty.
            followUpTreeView.ItemsSource = null;
            var op = (LoadOperation)sender;
            if (!op.HasError)
            {
                var items = new List<Item>();
                // Root rows are those whose ParentId equals their ChildId; a row with ParentId 7
                // and ChildId 7 becomes a root.
                foreach (var parent in (from x in domainContext.FollowUpLists
                                        where x.ParentId == x.ChildId
                                        select x))
                {
                    var p = new Item
                    {
                        ChildItems = new List<Item>(),
                        DescriptionText = parent.DescriptionText,
                        Icon = parent.Icon,
                        ItemId = parent.ItemId,
                        ChildId = parent.ChildId,
                        ParentId = parent.ParentId,
                        JobId = parent.JobId,
                        RefId = parent.RefId,
                        Records = parent.Records,
                        RefTypeCode = parent.RefTypeCode,

                    };
                    // Children are rows whose ParentId matches the root's ChildId, with the root
                    // itself excluded. For the root above, a row with ParentId 7 and ChildId 12
                    // becomes its child. Only two levels are built: rows under a child are not
                    // shown.
                    foreach (var child in from x in domainContext.FollowUpLists
                                          where x.ParentId == parent.ChildId
                                             && x.ParentId != x.ChildId
                                          select x)
                    {
                        var ch = new Item
                        {
                            Records = child.Records,
                            ItemId = child.ItemId,
                            ChildId = child.ChildId,
                            ParentId = child.ParentId,
                            JobId = child.JobId,
                            RefId = child.RefId,
                            Icon = child.Icon,
                            DescriptionText = child.DescriptionText,
                            ChildItems = new List<Item>(),
                            RefTypeCode = child.RefTypeCode
                        };
                        p.ChildItems.Add(ch);
                    }
                    items.Add(p);
                }
                followUpTreeView.ItemsSource = items;
            }
        }
        void domainContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Busy covers both loading and submitting, recomputed on every property change of the
            // context.
            this.IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void StackPanel_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            var selectedItem = followUpTreeView.SelectedItem as Item;
            if (selectedItem != null && selectedItem.RefTypeCode != null)
            {
                // Each non-blank line of RefTypeCode is a separate navigation target, navigated in
                // order.
                var items = selectedItem.RefTypeCode.Split('\n').Where(x => !string.IsNullOrEmpty(x.Trim())).Select(x => x);
                foreach (var item in items)
                {
                    var value = item;
                    // For example, "Jobs/%jobid%" with JobId 42 becomes "Jobs/42". The %refid% and
                    // path checks below test the original line rather than the substituted value.
                    if (value.Contains("%jobid%"))
                        value = value.Replace("%jobid%", selectedItem.JobId.ToString());
                    if (item.Contains("%refid%"))
                        value = value.Replace("%refid%", selectedItem.RefId.ToString());
                    // For this path the current account's UserID is appended as a query string.
                    if (item.Contains("PipelineManagement/ActivityFollowUpList"))
                        value = value + "?UserId=" + MainPage.Instance.CurrentAccount.UserID;
                    MainPage.Instance.NavigateTo(value);
                }
            }
        }
    }
}

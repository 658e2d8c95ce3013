namespace WorkBook.Client.Controls.WBWidgets
{
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Threading;
    using Client.Helper;
    // using ComponentModel; (namespace held by no part)
    using Infrastructure.View;
    using Server.Services.Widget;
    // using Server.Services.WorkBook; (namespace held by no part)
    using UI.Controls.Widget;
    // using UI.Helper; (namespace held by no part)

    /// <summary>
    /// Widget that shows all users that are logged on currently
    /// </summary>
    public partial class OnlineUsers : BaseWidget
    {
        private OnlineUsersDomainContext domainContext;
        private DispatcherTimer timer;
        private BasePageView parent;

        /// <summary>
        /// Initializes a new instance of the <see cref="OnlineUsers"/> class.
        /// </summary>
        public OnlineUsers()
        {
            this.domainContext = new OnlineUsersDomainContext();

            this.InitializeComponent();

            // The view wraps the context's entity set, so every Refresh or Load updates the list
            // box without rebinding.
            var data = this.domainContext.OnlineUsers.ToPagedCollectionView();
            this.UsersOnlineListBox.ItemsSource = data;
            // Sorting is applied to the view, so users stay ordered by FullName after each
            // refresh.
            data.SortDescriptions.Add(new System.ComponentModel.SortDescription("FullName", System.ComponentModel.ListSortDirection.Ascending));

            this.timer = new DispatcherTimer();
            this.timer.Tick += this.timer_Tick;
            this.timer.Interval = new TimeSpan(0, 0, 30);
            this.timer.Start();

            // The parent page is only reachable once the control is in the visual tree; until
            // Loaded runs it stays null and ticks do nothing.
            this.Loaded += (ss, ee) => { this.parent = this.FindParent<BasePageView>(); };
        }

        /// <summary>
        /// Timers the tick.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Only an active page with a nonzero size is refreshed, so hidden or collapsed
            // dashboards send no queries.
            if ((this.parent != null) && this.parent.IsActive)
            {
                if (this.parent.ActualWidth > 0 && this.parent.ActualHeight > 0)
                {
                    // The timer is stopped for the duration of the load and restarted on
                    // completion, so a slow server never has two refreshes running at once; the
                    // next refresh comes 30 seconds after the last one finished.
                    this.timer.Stop();
                    var load = this.domainContext.Refresh(this.domainContext.GetUsersOnlineQuery());
                    load.Completed += (ss, ee) =>
                        {
                            // This restarts the timer even if the auto-refresh box was unchecked
                            // while the load was running.
                            this.timer.Start();
                        };
                }
            }
        }

        /// <summary>
        /// Reloads data.
        /// </summary>
        public override void LoadData()
        {
           // Unlike the timer path, this does not pause the timer, so a manual refresh can overlap
           // a scheduled one.
           this.domainContext.Refresh(this.domainContext.GetUsersOnlineQuery());
        }

        /// <summary>
        /// Handles the Clicked event of the RefreshNowButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void RefreshNowButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Handles the Changed event of the AutoRefreshCheckBox control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void AutoRefreshCheckBox_Changed(object sender, RoutedEventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            // The timer is null if this fires while InitializeComponent is still applying the
            // checkbox's initial state, before the constructor creates the timer.
            if ((this.timer != null) && (chk.IsChecked ?? false))
            {
                this.timer.Start();
            }
            else if (this.timer != null)
            {
                this.timer.Stop();
            }
        }

        /// <summary>
        /// Handles the Clicked event of the PokeMenu control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void PokeMenu_Clicked(object sender, RoutedEventArgs e)
        {
            // The menu item's DataContext is the list entry it was opened on, which need not be
            // the selected item.
            var user = (OnlineUser)((MenuItem)sender).DataContext;
            this.Poke(user);
        }

        /// <summary>
        /// Handles the Clicked event of the PokeButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedEventArgs" /> instance containing the event data.</param>
        private void PokeButton_Clicked(object sender, RoutedEventArgs e)
        {
            // SelectedItem is null when nothing is selected, and then there is no one to poke.
            var user = (OnlineUser)UsersOnlineListBox.SelectedItem;
            if (user == null)
            {
                return;
            }

            this.Poke(user);
        }

        /// <summary>
        /// Pokes the the specified user.
        /// </summary>
        /// <param name="user">The user.</param>
        private void Poke(OnlineUser user)
        {
            WorkBookMessageInputBox dialog = new WorkBookMessageInputBox(EnumMessageBasicSettingHelper.GetMessageStringFormat(EnumMessageBasicSetting.InformUserMessage, user.FullName), false, null);
            dialog.Closed += (ss, ee) =>
                {
                    // The message is sent only when the dialog was confirmed; cancelling or
                    // closing sends nothing.
                    if (dialog.DialogResult ?? false)
                    {
                        this.domainContext.PokeUser(user.UserId, dialog.Result);
                    }
                };
            dialog.Show();
        }

    }
}

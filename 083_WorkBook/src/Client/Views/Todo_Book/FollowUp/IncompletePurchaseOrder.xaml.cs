using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Menu;
using WorkBook.Server.Services.Todo;
using WorkBook.Client.Controls;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/FollowUp/IncompletePurchaseOrders")]
    public partial class IncompletePurchaseOrder : BasePageView
    {
        /// <summary>
        /// The employee id last read from the submenu; 0 means nobody is selected and no query is
        /// sent.
        /// </summary>
        private int uid = 0;
        private FollowUpDomainContext dc = new FollowUpDomainContext();
        private MainPage parent = MainPage.Instance;

        public IncompletePurchaseOrder()
        {
            InitializeComponent();
            this.RegisterEvents();
        }

        protected override void OnLoadData(bool isReload)
        {
            // A zero employee id skips both the clearing and the query, so the grid keeps its
            // rows.
            uid = parent.Menu.TodoSubMenu.EmpID;
            if (uid != 0)
            {
                // Clearing the context's set drops orders loaded for a previous employee before
                // the new query adds its results.
                dc.PurchaseOrders.Clear();
                var loadOperation = this.dc.Load(dc.GetPurchaseOrdersUnderPreparationQuery(uid));
                loadOperation.Completed += new EventHandler(OnGetPurchaseOrdersUnderPreparationCompleted);
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.LoadData();
        }

        private void OnIncompletePurchaseOrderLoaded(object sender, RoutedEventArgs e)
        {
            JobTaskView jobTaskView = this.FindParent<JobTaskView>();
            if (jobTaskView != null)
            {
                jobTaskView.StatusMessage.Content = "Todo Followup | Purchase orders under preparation";
            }
        }

        /// <summary>
        /// Each job id cell's grid gets its own JobNavigation control when it loads.
        /// </summary>
        private void OnGridJobIdLoaded(object sender, RoutedEventArgs e)
        {
            Grid grid = sender as Grid;
            if (grid != null)
            {
                grid.Children.Add(new JobNavigation());
            }
        }

        private void RegisterEvents()
        {
            this.Loaded += new RoutedEventHandler(OnIncompletePurchaseOrderLoaded);
            this.parent.Menu.TodoSubMenu.OnResourceSelectorSelectionChanged += new SubMenu.ResourceSelectorSelectionChangedHandler(TodoSubMenu_OnResourceSelectorSelectionChanged);
            this.dc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Dc_PropertyChanged);
        }

        /// <summary>
        /// IsBusy is true while the context is loading or submitting.
        /// </summary>
        void Dc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = dc.IsLoading | dc.IsSubmitting;
        }

        void TodoSubMenu_OnResourceSelectorSelectionChanged()
        {
            // Only the page currently shown in the main frame reloads, so subscribed instances
            // that are not displayed ignore the selection change.
            if (this == MainPage.Instance.Frame.Content)
            {
                this.LoadData();
            }
        }

        /// <summary>
        /// Shrinks the sixth column (index 5) back to 70 after editing, then pushes the picker's
        /// SelectedDate into its bound property at the moment focus leaves.
        /// </summary>
        private void OnDatePickerLostFocus(object sender, RoutedEventArgs e)
        {
            this.PurchaseOrderGrid.Columns[5].Width = 70;
            (sender as DatePicker).GetBindingExpression(DatePicker.SelectedDateProperty).UpdateSource();
        }

        /// <summary>
        /// Widens whichever grid column is current to 100 while a date picker has focus, giving the
        /// picker room; the LostFocus handler restores 70.
        /// </summary>
        private void OnDatePickerGotFocus(object sender, RoutedEventArgs e)
        {
            this.PurchaseOrderGrid.CurrentColumn.Width = 100;
        }

        private void OnGetPurchaseOrdersUnderPreparationCompleted(object sender, EventArgs e)
        {
            // A false result from CheckError is treated as success. After a failed load the grid
            // keeps its previous source.
            bool result = RIAHelper.CheckError(sender as OperationBase, false);
            if (!result)
            {
                // The sender is cast to the purchase order load type so the grid can show exactly
                // the entities this load returned.
                this.PurchaseOrderGrid.ItemsSource = ((LoadOperation<WorkBook.Server.Services.Todo.PurchaseOrder>)sender).Entities;
            }
        }
    }
}

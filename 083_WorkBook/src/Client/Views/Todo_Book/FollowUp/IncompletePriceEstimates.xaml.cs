using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.Menu;
using WorkBook.Server.Services.Todo;
using WorkBook.Client.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Views.Todo_Book.TaskAndActivities;


namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
    [Infrastructure.View.UriMapper.UriMapping("Todo/FollowUp/IncompletePriceEstimates")]
    public partial class IncompletePriceEstimates : BasePageView
    {
        /// <summary>
        /// The employee id last read from the submenu; 0 means nobody is selected and no query is
        /// sent.
        /// </summary>
        private int uid = 0;
        private FollowUpDomainContext dc = new FollowUpDomainContext();
        private MainPage parent = MainPage.Instance;

        public IncompletePriceEstimates()
        {
            InitializeComponent();
            this.RegisterEvents();
        }

        /// <summary>
        /// A zero employee id skips both the clearing and the query, so the grid keeps what it
        /// showed before.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            uid = parent.Menu.TodoSubMenu.EmpID;
            if (uid != 0)
            {
                // Clearing the context's set drops estimates loaded for a previous employee before
                // the new query adds its results.
                dc.PriceEstimates.Clear();
                var loadOperation = this.dc.Load(dc.GetPriceEstimatesUnderPreparationQuery(uid));
                loadOperation.Completed += new EventHandler(OnGetPriceEstimatesUnderPreparationCompleted);
            }
        }

        protected override void OnNavigatedTo(System.Windows.Navigation.NavigationEventArgs e)
        {
            base.LoadData();
        }

        private void OnIncompletePriceEstimatesLoaded(object sender, RoutedEventArgs e)
        {
            JobTaskView jobTaskView = this.FindParent<JobTaskView>();
            if (jobTaskView != null)
            {
                jobTaskView.StatusMessage.Content = "Todo Followup | Price estimates under preparation";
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
            this.Loaded += new RoutedEventHandler(OnIncompletePriceEstimatesLoaded);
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

        private void OnGetPriceEstimatesUnderPreparationCompleted(object sender, EventArgs e)
        {
            // A false result from CheckError is treated as success, and only then is the grid
            // repointed. After a failed load the grid keeps its previous source.
            bool result = RIAHelper.CheckError(sender as OperationBase, false);
            if (!result)
            {
                // The grid shows the entities returned by this particular load operation, which is
                // why the sender is cast to the PriceEstimate load type.
                this.PriceEstimateGrid.ItemsSource = ((LoadOperation<PriceEstimate>)sender).Entities;
            }
        }
    }
}

using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.DashBoard;


namespace WorkBook.Client.Controls.Widgets
{
    /// <summary>
    /// The todo list summary widget
    /// </summary>
    public partial class TodoListSummary : BaseWidget
    {

        #region Instance Variables

        private DashBoardDomainContext dashboardDomainContext = new DashBoardDomainContext();
        
        #endregion

        #region Constructor


        /// <summary>
        /// Initializes a new instance of the <see cref="TodoListSummary"/> class.
        /// </summary>
        public TodoListSummary()
        {
            InitializeComponent();
            // Bound once to the live entity set, so later loads show up without rebinding.
            grvFinPeriod.ItemsSource = this.dashboardDomainContext.ToDayDataNewResults;
            // The caption date is fixed when the widget is constructed and does not advance on a
            // later reload.
            tblStartDate.Text = "To-Do " + DateTime.Now.ToString("d. MMMM yyyy");
        }

        #endregion

        #region Methods

        /// <summary>
        /// Implementation of <see cref="BaseWidget.LoadData()"/>. 
        /// </summary>
        public override void LoadData()
        {
            dashboardDomainContext.ToDayDataNewResults.Clear();
            // No completion handler is attached, so load errors are not reported here.
            dashboardDomainContext.Load(dashboardDomainContext.GetTodayDataQuery());
        }
        #endregion

    }
}

using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls;
using System.Linq;

using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
	/// <summary>
	/// This page allow the user to set the search attribute to be used as criterformula to find users.
	/// 
	/// The search criterformula have this attributes:
	/// 
	///	1. Firm type                (Pull from the DB)
	///	2. Qualification awards     (Pull from the DB)
	///	3. Firm type                (Pull from the DB)
	///	4. Customer type            (Pull from client criteria S1,S2 customer type) - it will pull it from the DB having this field editable.
	///	5. Turnover Range           (Pull from Basic Firm information tab)
	///	6. Workbook awareness level (pull from the client criteria tab default value will be 5)
	///	7. Country                  (Pull from Basic Firm information)
	///	8. Language                 (Pull from resoures level)
	///	9. Region type              (Pull from resource )
	///	10 Customer service level   (pull from the client criteria tab defult will be 5)
	///	11. Employee numbers range  (Pull from basic firm information tab)
	///	12. Practice areas          (Pull from cleint criteria tab)
	///	13. Industry sectors        (Pull from client criteria tab)
	///
	/// Note: Started does not mean implemented.
	/// 
	/// </summary>
	public partial class SearchSetup : Infrastructure.View.BaseUserControlView
	{
		#region Members
		/// <summary>
		/// Backing property for CurrentSearch. The default is null until a search is assigned.
		/// </summary>
		public static readonly DependencyProperty CurrentSearchProperty = DependencyProperty.Register("CurrentSearch", typeof(Search), typeof(SearchSetup), new PropertyMetadata(null));
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public SearchSetup()
		{
			this.InitializeComponent();

			// Connected the event hadnlers to the events that the detail setup will fire.
			this.ucSearchSetupDetail.SearchExpressionCriteriaAdded += OnSearchExpressionCriteriaListChanged;
			this.ucSearchSetupDetail.SearchExpressionCriteriaDeleted += OnSearchExpressionCriteriaListChanged;
			// Approver changes can come from the setup detail or from the results. Each source
			// marks the other one dirty.
			this.ucSearchSetupDetail.ApproverListChanged += OnApproverListChanged;
			this.ucSearchResults.ApproverListChanged += OnApproverListChanged;

		    // Creating an activity re-enables the detail buttons.
		    this.ucSearchActivitySetup.ActivytyCreated += OnActivytyCreated;
		}
		#endregion

		#region Properties
		/// <summary>
		/// Gets or sets the CurrentSearch object to be setup to find resource related.
		/// </summary>
		public Search CurrentSearch
		{
			get { return (Search)this.GetValue(CurrentSearchProperty); }
			set { this.SetValue(CurrentSearchProperty, value); }
		}
		#endregion

        /// <summary>
        /// Loading this view only flags the three child controls dirty. Their own data is loaded
        /// through them.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
            this.ucSearchSetupDetail.IsDirty = true;
            this.ucSearchResults.IsDirty = true;
            this.ucSearchActivitySetup.IsDirty = true;
        }

		#region Methods
		/// <summary>
		/// Method required by the Global solution using delegates and the MVC pattern.
		/// Handler to know from any the sneders who calls it, in cases where 
		/// when a user deletes, edit or create a new ApproverList, the event will notify the sender in order to refresh this object and reflect the new changes.
		/// This is valid in two way. The sender of the for this event are either ucSearchSetupDetail or ucSearchResults.
		/// </summary>
		/// <param name="sender"></param>
		private void OnApproverListChanged(object sender)
		{
			// The sender's type decides the target. An approver change in one child marks only the
			// other child dirty, because the sender already shows the change.
			if (sender is SearchSetupDetail)
			{
				this.ucSearchResults.IsDirty = true;
			}
			if (sender is SearchResults)
			{
				this.ucSearchSetupDetail.IsDirty = true;
			}
		}

        private void OnActivytyCreated(object sender)
        {
            this.ucSearchSetupDetail.EnableButtons();
        }

		/// <summary>
		/// Method required by the Global solution using delegates and the MVC pattern.
		/// Handler to know from any the sneders who calls it, in cases where 
		/// E.G: when a user deletes or add any SearchExpressionCriteria to the CurrentSearch object.
		/// If any attribute has changed in the CurrentSearch object this Search results user control needs to reflect this by reloading the information.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="searchExpression"></param>
		private void OnSearchExpressionCriteriaListChanged(object sender, SearchExpressionCriteria searchExpression)
		{
			// Any criteria change means the stored results are stale, so the results control is
			// flagged for reload.
			this.ucSearchResults.IsDirty = true;
		}
        #endregion

    }
}

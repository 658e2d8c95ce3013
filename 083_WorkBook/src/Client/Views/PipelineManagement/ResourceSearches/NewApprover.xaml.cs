/*
 * A dialog that lists the employees available as approvers for one search and reports the chosen
 * one together with a comment. The constructor binds the list to its own context's EmpListBasics,
 * and the query starts only on Loaded, using the search id given at construction. OK raises
 * NewApproverAdded when an item is selected and then closes either way.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    public partial class NewApprover : WBChildWindow
    {
        #region Fields (1)

        private int searchId;

        #endregion Fields

        #region Constructors (1)

        public NewApprover(int searchId)
        {
            InitializeComponent();

            this.searchId = searchId;

            ResourceSearchDomainContext = new ResourceSearchDomainContext();
            // Bind data.
            this.lstApproverList.ItemsSource = ResourceSearchDomainContext.EmpListBasics;
            Loaded += OnLoaded;
        }
        #endregion Constructors


        #region DomainContext

        public ResourceSearchDomainContext ResourceSearchDomainContext { get; set;}

        #endregion

        #region Event Handlers (3)

        /// <summary>
        /// Real initail load.
        /// </summary>
        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            LoadAvailableApprovers(this.searchId);

        }

        /// <summary>
        /// With no selection the window still closes with true, but no event is raised, so the
        /// caller adds nothing.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Get data.
            EmpListBasic empSelected = this.lstApproverList.SelectedItem as EmpListBasic;
            if (empSelected != null)
            {
                OnNewApproverAdded(empSelected, this.txtComment.Text);
            }
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        #endregion

        #region Public events

        /// <summary>
        /// Handlers receive this window, the selected employee and the comment text. ApproversList
        /// uses it to create and submit the approval.
        /// </summary>
        public event EmpListBasicHandler NewApproverAdded;

        #endregion

        #region Helper method

        /// <summary>
        /// The load is asynchronous, and results appear in the bound list when it completes; no
        /// completion callback is passed.
        /// </summary>
        private void LoadAvailableApprovers(int searchId)
        {
            EntityQuery<EmpListBasic> query = this.ResourceSearchDomainContext.GetAvailableApprovalsQuery(searchId);
            this.ResourceSearchDomainContext.Load(query);
        }

        /// <summary>
        /// Without subscribers the selection is dropped without any notice.
        /// </summary>
        private void OnNewApproverAdded(EmpListBasic approver, string comment)
        {
            if (NewApproverAdded != null)
            {
                NewApproverAdded(this, approver, comment);
            }
        }

        #endregion

    }
}

#region Namespaces


using System.Windows.Controls;

using Infrastructure.View;
using Infrastructure.View.UriMapper;

using WorkBook.Server.Services.PipelineManagement.ResourceSearches;

#endregion

namespace WorkBook.Client.Views.PipelineManagement.ResourceSearches
{
    /// <summary>
    /// This is the page that will be the resource search form.
    /// </summary>
    [UriMapping("PipelineManagement/ResourceSearch")]
    public partial class ResourceSearch : BasePageView
    {
        #region Constructors


        /// <summary>
        /// This will initialize the components for the search.
        /// </summary>
        public ResourceSearch()
        {
            // -- initialize the components on the page.
            InitializeComponent();

            // -- add an event to the normal search list based on if the
            //    search has been changed.
            ucSearchList.CurrentSearchChanged += OnCurrentSearchChanged;

            // -- add an event to the normal search list based on if a new search
            //    has been added.
            ucSearchList.NewSearchAdded += OnNewSearchAdded;
        }


        /// <summary>
        /// This function is called when a new search has been added.
        /// </summary>
        /// <param name="pSender">This is the object that called the function.</param>
        /// <param name="pE">These are the modified event arguments.</param>
        private void OnNewSearchAdded(object pSender, ResourceSearchEventArgs pE)
        {
            // -- set the search for the search setup to our current search.
            ucSearchSetup.CurrentSearch = pE.Search;

            // -- load the data on the search setup.
            ucSearchSetup.LoadData();

            // -- select the new search on the search tab control of the list.
            tabResourceSearch.SelectedIndex = 1;
        }


        #endregion

        #region Load Data function(s)


        /// <summary>
        /// Left empty because the page itself loads nothing; each search is loaded only when one is
        /// chosen or added in the list, through the setup control's LoadData.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

        #endregion

        #region Private supported function(s)

        /// <summary>
        /// This function will be called when the current search has been
        /// changed.
        /// </summary>
        /// <param name="pSender">This is the object that called the function.</param>
        /// <param name="pE">These are the modified event arguments.</param>
        private void OnCurrentSearchChanged(object pSender, ResourceSearchEventArgs pE)
        {
            // -- set the search for the search setup to our current search.
            ucSearchSetup.CurrentSearch = pE.Search;

            // -- load the data on the search setup.
            ucSearchSetup.LoadData();
        }

        #endregion
    }
}

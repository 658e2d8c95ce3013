// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using System.Windows.Controls;
// using WorkBook.UI.Common; (namespace held by no part)
using Infrastructure.View;
using WorkBook.Client.Common;
using WorkBook.Client.Helper;
// using WorkBook.Server.Services.BaseData.Components.EMail; (namespace held by no part)
// using WorkBook.UI.Helper; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
// using WorkBook.Client.Constant; (namespace held by no part)
// using WorkBook.UI.Controls.CustomChildWindow; (namespace held by no part)
// using WorkBook.Client.Locale; (namespace held by no part)

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public partial class SurveyResults : BaseUserControlView
    {
        #region Constructor

        public SurveyResults()
        {
            // Set before InitializeComponent, so the base view uses the LoadDataOperationArgs
            // overload of OnLoadData.
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        #endregion

        #region Event Handling

        /// <summary>
        /// Loads nothing on either a first load or a reload.
        /// </summary>
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
           
        }
        #endregion
    }
}

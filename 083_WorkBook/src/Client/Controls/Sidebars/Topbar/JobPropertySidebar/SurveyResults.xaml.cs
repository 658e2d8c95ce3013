using Infrastructure.SL.Controls.Extensions;
using System.Windows.Controls;
using WorkBook.UI.Common;
using Infrastructure.View;
using WorkBook.Client.Common;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.BaseData.Components.EMail;
using WorkBook.UI.Helper;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Constant;
using WorkBook.UI.Controls.CustomChildWindow;
using WorkBook.Client.Locale;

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

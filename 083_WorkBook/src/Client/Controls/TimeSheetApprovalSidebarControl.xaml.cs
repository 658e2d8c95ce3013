using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Infrastructure.View;
// using Infrastructure.Security; (namespace held by no part)
// using Infrastructure.Navigation; (namespace held by no part)

namespace WorkBook.Client.Controls
{
	public partial class TimeSheetApprovalSidebarControl : BaseUserControlView
	{
		public TimeSheetApprovalSidebarControl()
		{
			// Required to initialize variables
			InitializeComponent();
		}

        /// <summary>
        /// Intentionally empty: the panel loads nothing when activated.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {

        }

    }
}

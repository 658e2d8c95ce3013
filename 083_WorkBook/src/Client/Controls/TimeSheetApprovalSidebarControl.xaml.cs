using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using Infrastructure.View;
using Infrastructure.Security;
using Infrastructure.Navigation;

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

/*
 * Hides itself when its close button is clicked, then raises Closed with the clicked button as
 * sender; OnLoadData loads nothing.
 */
#region Using Directives

using Infrastructure.View;

using System.Windows;
using System.Windows.Controls;

#endregion

namespace WorkBook.Client.Controls.Sidebars.Topbar {
    public partial class EmployeeDetailControl : BaseUserControlView {
        public delegate void ClosedWindow(object sender);
        public event ClosedWindow Closed;

        public EmployeeDetailControl() {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload) {
        }

        private void OnCloseButtonClick(object sender, RoutedEventArgs e) {
            this.Visibility = Visibility.Collapsed;
            // The control is already collapsed when handlers run, and the event is skipped when
            // nobody has subscribed.
            if (Closed != null) {
                Closed(sender);
            }
        }
    }
}

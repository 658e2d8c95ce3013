/*
 * Sidebar that exposes a bindable integer RecordId and uses its sidebarHeader element as its
 * header; ReLoadData is empty, so reload requests do nothing.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.Sidebars;
using Infrastructure.View;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    public partial class FinanceTimeApprovalAdminSidebar : BaseSidebar
    {
        #region properties
        /// <summary>
        /// Registered without metadata, so RecordId defaults to 0 and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty RecordIdProperty =
            DependencyProperty.Register("RecordId", typeof(int), typeof(FinanceTimeApprovalAdminSidebar), null);

        public int RecordId
        {
            get { return (int)GetValue(RecordIdProperty); }
            set { SetValue(RecordIdProperty, value); }
        }
        #endregion

        public FinanceTimeApprovalAdminSidebar()
        {
            InitializeComponent();

            // sidebarHeader exists only after InitializeComponent, so the header is assigned after
            // it.
            this.Header = sidebarHeader;
        }

        public override void ReLoadData()
        {

        }
    }
}

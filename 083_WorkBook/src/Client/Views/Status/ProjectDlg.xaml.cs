/*
 * Hosts a projectSetup control for a customer and closes with true on OK. The CustId property
 * keeps its own value in step with projectSetup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Status
{
    public partial class ProjectDlg : WBChildWindow
    {
        #region vars

        private int? custId = null;

        #endregion
        #region props

        public int? CustId
        {
            get { return custId; }
            set
            {
                // Only a changed value is passed on, so setting the same id again neither updates
                // projectSetup nor raises a notification.
                if (custId != value)
                {
                    this.projectSetup.CustId = value;
                    this.custId = value;
                    this.NotifyPropertyChanged("CustId");
                }

            }
        }
        #endregion
        public ProjectDlg()
        {
            InitializeComponent();

        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }




    }
}

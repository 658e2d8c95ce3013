using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.Resources.Languages; (namespace held by no part)
using WorkBook.Server.Services.Topbar.JobProperty;


namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
	public partial class JobChangeCompanyDlg : WBChildWindow
	{
        #region Private -------------
        bool isFormValid = false;
        private int compId;
        #endregion

        #region Public parameters -------
        public int CompId
        {
            get { return compId; }
            set
            {
                compId = value;
                // The name raised here is "CompID", not the property name CompId.
                NotifyPropertyChanged("CompID");
            }
        }
        #endregion

        #region Domain context --------------------
        private JobPropertyDomainContext domainContext = new JobPropertyDomainContext();
        #endregion
	    public JobChangeCompanyDlg()
	    {
	        InitializeComponent();

            // The combo box is bound to the entity set before the load, so companies appear when
            // the load completes.
            cbaCompany.ItemsSource = domainContext.Comps;
            domainContext.Load(domainContext.GetCompaniesQuery());
	    }
        
        private void ValidateValue()
        {
            // The flag starts true and the helper is given it by ref for the check on the selected
            // company.
            isFormValid = true;

            ValidationHelper.Validate(cbaCompany, cbaCompany.SelectedItem == null, "Please select a company", ref isFormValid);
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Handles the Click event of the OkButton control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            //Change it false to stop the multiple adding of same value
            this.IsEnabled = false;

            ValidateValue();//Validate it first

            //If the value is not correct, it'll retrun back false and show the current screen with all the 
            //control rendered against the error
            if (!isFormValid)
            {
                this.IsEnabled = true;
                return;
            }           
            this.DialogResult = true;
        }

        private void Grid_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
                this.DialogResult = false;
        }
	}
}

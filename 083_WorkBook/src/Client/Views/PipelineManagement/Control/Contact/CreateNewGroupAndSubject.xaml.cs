/*
 * Dialog that collects either a new group name or a new subject name filed under an existing
 * group, and returns the choice to whoever opened it. On Loaded it loads the interest groups into
 * the combo box and preselects the first one. Each create button validates its own inputs. On
 * success it sets ParentType (0 for a group, 1 for a subject), InteresName and, for a subject,
 * GroupId, then closes with DialogResult true. The caller reads those properties in its Closed
 * handler.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class CreateNewGroupAndSubject : WBChildWindow
    {
        /// <summary>
        /// Its InterestGroups collection is bound to the combo box, so the box fills in place when
        /// the load started in the Loaded handler completes.
        /// </summary>
        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        public CreateNewGroupAndSubject()
        {
            InitializeComponent();
            // The source is bound before any data exists; the combo shows the groups once the load
            // fills the collection.
            cboGroupName.ItemsSource = domainContext.InterestGroups;
            cboGroupName.DropDownOpened +=cboGroupName_DropDownOpened;
            this.Loaded += OnCreateNewGroupAndSubjectLoaded;            
            txtSubjectName.Focus();
        }

        public int ParentType
        {
            get;
            set;
        }

        public string InteresName
        {
            get;
            set;
        }

        public int GroupId
        {
            get;
            set;
        }

        void OnCreateNewGroupAndSubjectLoaded(object sender, RoutedEventArgs e)
        {
            // The load runs only after the window has loaded, and its completion handler
            // preselects a group.
            this.domainContext.Load(this.domainContext.GetInterestGroupQuery()).Completed += OnGetInterestGroupCompleted;
        }

        void OnGetInterestGroupCompleted(object sender, EventArgs e)
        {
            // An empty result leaves the selection null, so a new subject fails validation until a
            // group is chosen.
            if (this.domainContext.InterestGroups.Count>0)
            {
                cboGroupName.SelectedItem = this.domainContext.InterestGroups.First();
            }
        }

        private void OnCreateNewGroupClick(object sender, RoutedEventArgs e)
        {
            if (validateNewGroup())
            {
                // 0 tells the caller to create a group from the name alone; GroupId is not set on
                // this path.
                ParentType = 0;
                InteresName = txtGroupName.Text;
                this.DialogResult = true;
            }
        }

        private bool validateNewGroup()
        {
            bool valResult = true;
            string message = EnumMessageBasicSettingHelper.GetMessage(64201);
            // The second argument is the error condition (empty text), and valResult is passed by
            // ref so the helper can update it.
            ValidationHelper.Validate(txtGroupName, txtGroupName.Text == string.Empty, message, ref valResult);
            return valResult;
        }

        private void OnCreateNewSubjectClick(object sender, RoutedEventArgs e)
        {
            if (validateNewSubject())
            {
                ParentType = 1;
                InteresName = txtSubjectName.Text;
                if (cboGroupName.SelectedItem != null)
                {
                    // A selection always exists here because validation rejects a null one;
                    // without a selection GroupId would keep its previous value.
                    GroupId = (cboGroupName.SelectedItem as InterestGroup).InterestGroupID;
                }
                this.DialogResult = true;
            }
        }

        private bool validateNewSubject()
        {
            bool valResult = true;
            string messageError1 = EnumMessageBasicSettingHelper.GetMessage(64204);
            // Both checks always run, with no early return, so the combo box and the text box can
            // both be marked in one click.
            ValidationHelper.Validate(cboGroupName, cboGroupName.SelectedItem == null, messageError1, ref valResult);
            string messageError2 = EnumMessageBasicSettingHelper.GetMessage(64201);
            ValidationHelper.Validate(txtSubjectName, txtSubjectName.Text == string.Empty, messageError2, ref valResult);
                return valResult;
        }

        private void OnCancelClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnTextBoxLoaded(object sender, RoutedEventArgs e)
        {
            // Shared Loaded handler that moves focus to whichever text box has just loaded.
            TextBox txt = sender as TextBox;
            txt.Focus();
        }

        private void subjectTab_GotFocus(object sender, RoutedEventArgs e)
        {
            txtSubjectName.Focus();
        }

        private void cboGroupName_DropDownOpened(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            cboGroupName.Focus();
        }
    }
}

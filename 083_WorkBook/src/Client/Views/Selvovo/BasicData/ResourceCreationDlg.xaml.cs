/*
 * Child window that collects a name, and for resource type 6 a primary activity, for a new
 * resource of the type selected in the main menu's resource filter. The constructor labels the
 * dialog with that type and starts an asynchronous load of primary activities. When that load
 * completes, it fills the combo box and preselects the default activity from the basic settings.
 * Accepting runs binding validation on the name and closes with DialogResult true only when no
 * validation errors remain. Escape or Cancel closes with false, and ResName and PrimaryActivityId
 * raise change notifications when set.
 */
#region Imported Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;
// using WorkBook.Client.ServiceAgent.Selvovo.BasicData; (namespace held by no part)
using WorkBook.Server.Services;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Selvovo.RessourceCreateion;
using RessourceCreationDomainContext = WorkBook.Server.Services.Selvovo.RessourceCreateion.RessourceCreationDomainContext;
using PrimaryActivity = WorkBook.Server.Services.Selvovo.RessourceCreateion.PrimaryActivity;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class ResourceCreationDlg : WBChildWindow
    {
        private const string NameMessage = "Name is required";
        private const string PrimaryActivityCbMessage = "Primary activity is required";
        public int RefId;
        private int? primaryActivityId;
        private string resName;

        public int? PrimaryActivityId
        {
            get { return primaryActivityId; }
            set
            {
                primaryActivityId = value;
                NotifyPropertyChanged("PrimaryActivityId");
            }
        }

        public string ResName
        {
            get { return resName; }
            set
            {
                resName = value;
                NotifyPropertyChanged("ResName");
            }
        }

        private RessourceCreationDomainContext dc = new RessourceCreationDomainContext();
        private MainPage mainPage = MainPage.Instance;

        public ResourceCreationDlg()
        {

            InitializeComponent();

            // The menu's resource filter must have a selected type here; the cast of SelectedItem,
            // and the one of SelectedValue below, both assume there is one.
            string type = ((EnumDescr)mainPage.Menu.ResourceFilter.RessourceType.SelectedItem).EnumDescr1;
            // The label is the text of basic-setting message 65305 followed by a space and the
            // type's description.
            txtResType.Text = EnumMessageBasicSettingHelper.GetMessage(65305) + " " + type;
            this.KeyDown += ResourceCreationDlg_KeyDown;
            // The load is asynchronous, so the combo box stays empty until
            // GetPrimaryActivitiesQuery_Completed runs.
            dc.Load(dc.GetPrimaryActivitiesQuery()).Completed += GetPrimaryActivitiesQuery_Completed;
            // Leaving the activity combo box revalidates the name field, since ValidateForm only
            // touches txtName.
            PrimaryActivityCb.LostFocus += ControlLostFocus;

            // The primary activity section is shown only for resource type 6 and collapsed
            // otherwise.
            if ((int)((mainPage.Menu.ResourceFilter.RessourceType.SelectedValue))== 6)
            {
                this.Primaryactivity.Visibility = Visibility.Visible;
            }
            else
            {
                this.Primaryactivity.Visibility = Visibility.Collapsed;
            }
        }

        private void ControlLostFocus(object sender, RoutedEventArgs e)
        {
            ValidateForm();
        }

        private void ResourceCreationDlg_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Enter goes straight to HandleForm without the empty-name check that
                // OKButton_Click makes, so only the binding validation decides.
                HandleForm();
            }
            else if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
        }

        private void GetPrimaryActivitiesQuery_Completed(object sender, EventArgs e)
        {
            if (!RIAHelper.CheckError(sender as OperationBase))
            {
                // Only activities with AllowExpReg are offered.
                PrimaryActivityCb.ItemsSource = ((LoadOperation<PrimaryActivity>)sender).Entities.Where(x => x.AllowExpReg);

                // The default activity ID comes from the basic settings and is looked up among all
                // loaded activities, including those left out of the combo box.
                int basicSettingDefaultValue = Convert.ToInt32(EnumMessageBasicSettingHelper.GetBasicSetting(BasicsettingValue.DefaultPrimaryActivityID));
                PrimaryActivity prm = dc.PrimaryActivities.Where(x => x.AID == basicSettingDefaultValue).FirstOrDefault();
                // With no matching activity, PrimaryActivityId stays as it was, so nothing is
                // preselected.
                if (prm == null)
                {
                    return;
                }

                PrimaryActivityId = prm.AID;
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // An empty name raises WorkBookMessageException with message 63981 instead of closing
            // the dialog.
            if (txtName.Text.ToString().Length > 0)
            {
                HandleForm();
                return;
            }

            throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(63981));
        }

        private void HandleForm()
        {
            // ValidateForm runs first so the name's current text has gone through its binding and
            // any error is attached before the errors are gathered.
            ValidateForm();

            List<ValidationError> validationErrors = new List<ValidationError>();

            // Only FrameworkElements that are direct children of StackPanels directly under
            // LayoutRoot are checked; errors on controls nested any other way are not counted.
            foreach (UIElement panel in LayoutRoot.Children)
            {
                if (panel is StackPanel)
                    foreach (UIElement element in ((StackPanel)panel).Children)
                    {
                        if (element is FrameworkElement)
                        {
                            foreach (ValidationError validationError in Validation.GetErrors(element))
                            {
                                validationErrors.Add(validationError);
                            }
                        }
                    }

            }

            if (validationErrors.Count == 0)
            {
                this.DialogResult = true;
            }
        }

        private void ValidateForm()
        {
            // UpdateSource pushes the text into the bound source now, so validation runs without
            // waiting for the binding's own update; without a binding nothing happens.
            BindingExpression binding = txtName.GetBindingExpression(TextBox.TextProperty);
            if (binding != null)
                binding.UpdateSource();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

/*
 * Shows the stored standard descriptions in a child window and turns the chosen one into a new job
 * price phase for whoever subscribed to InsertPhase. Double-click, the OK button and the Enter key
 * each run Insert and then close the window with a true result, while Escape and Cancel close it
 * with false. Add and Remove change the stored list and then call LoadData again, which refills
 * the entity set that the list box is bound to.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.JobBook.JobPrice;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Price
{
    public partial class InsertDefaultPhases : WBChildWindow
    {
        /// <summary>
        /// One domain context serves the whole window, and its wbStdDescriptions set is the list
        /// box's source, so every load and delete done here shows up in the list.
        /// </summary>
        WbStdDescriptioinsDomainContext domainContext = new WbStdDescriptioinsDomainContext();

        public InsertDefaultPhases()
        {
            InitializeComponent();
            LoadData();
            this.KeyDown += new KeyEventHandler(InsertDefaultPhases_KeyDown);
            this.lstPhases.ItemsSource = domainContext.wbStdDescriptions;
        }

        /// <summary>
        /// Backing delegate for the InsertPhase event; it stays null until a subscriber is added,
        /// which is why OnInsertPhase checks it first.
        /// </summary>
        UpdateEntityHandler<JobPricePhase> jhp;
        public event UpdateEntityHandler<JobPricePhase> InsertPhase
        {
            add { jhp += value; }
            remove { jhp -= value; }
        }

        private void LoadData()
        {
            // Clearing first makes the list show only what the new query returns, so a row removed
            // on the server does not linger after a reload.
            domainContext.wbStdDescriptions.Clear();
            domainContext.Load(domainContext.GetWbStdDescriptionsQuery()).Completed += new EventHandler(RIAHelper.HandleError);
        }

        private void OnDoubleClick_lstPhases(object sender, MouseButtonEventArgs args)
        {
            Insert();
            this.DialogResult = true;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Insert();
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        void InsertDefaultPhases_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
                return;
            }
            if (e.Key == Key.Enter)
            {
                Insert();
                this.DialogResult = true;
            }
        }

        private void StackPanel_Loaded(object sender, RoutedEventArgs e)
        {
            if (sender is UIElement)
            {
                UIElement element = sender as UIElement;
                // Each element whose Loaded event runs this gets a double-click hook that inserts
                // the selected phase and closes the window.
                MouseDoubleClickHelper.AttachDoubleClick(element, OnDoubleClick_lstPhases, false);
            }
        }

        /// <summary>
        /// Nothing is raised when the list is empty or no row is selected, but the callers still
        /// set DialogResult afterwards.
        /// </summary>
        private void Insert()
        {
            if (this.lstPhases.Items.Count > 0)
            {
                wbStdDescription item = null;
                if (this.lstPhases.SelectedItem != null)
                {
                    item = this.lstPhases.SelectedItem as wbStdDescription;
                    // Only the description's ID is carried over, as PhaseNum; e.g. selecting the
                    // description with ID 4 raises a phase with PhaseNum 4.
                    JobPricePhase jobPricePhase = new JobPricePhase()
                    {
                        PhaseNum = item.ID
                    };

                    OnInsertPhase(jobPricePhase);
                }
            }
        }

        private void OnInsertPhase(JobPricePhase phase)
        {
            if (jhp != null)
            {
                jhp(phase);
            }
        }

        private void AddButton_Click(object sender, RoutedEventArgs e)
        {
            AddDefaultPhases dlg = new AddDefaultPhases();
            // The list is reloaded each time the add dialog raises Submit, not merely when it
            // closes.
            dlg.Submit += new AddDefaultPhases.SubmitHandler(LoadData);
            dlg.Show();
        }

        private void RemoveButton_Click(object sender, RoutedEventArgs e)
        {
            if (this.lstPhases.Items.Count > 0)
            {
                wbStdDescription item = null;
                if (this.lstPhases.SelectedItem != null)
                {
                    item = this.lstPhases.SelectedItem as wbStdDescription;
                    domainContext.DeleteWbStdDescription(item).Completed += new EventHandler(DeletePhaseDescription_Completed);
                }
            }
        }

        private void DeletePhaseDescription_Completed(object sender, EventArgs e)
        {
            LoadData();
        }
    }
}

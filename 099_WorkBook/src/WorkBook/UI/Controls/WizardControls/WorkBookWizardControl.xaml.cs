/*
 * Child-window wizard that owns a WizardManager and shows its active step inside the ContentHost
 * grid. The first step is added when the window loads; after that, each ActiveStep change raised
 * by the manager clears the grid and adds the new step. The Next and Previous buttons move the
 * manager and toggle button visibility. Finish closes the window with a true result and Cancel
 * with a false result.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.WizardControls
{
    [TemplatePart(Name = "ContentHost", Type = typeof(Grid))]
    public partial class WorkBookWizardControl : ChildWindow
    {
        #region Constructors
        public WorkBookWizardControl()
        {
            this.InitializeComponent();

            this.Manager = new WizardManager();

            this.Manager.PropertyChanged += new PropertyChangedEventHandler(OnManagerPropertyChanged);
            this.Loaded += new RoutedEventHandler(OnWorkBookWizardControlLoaded);
        }


        #endregion

        private void OnWorkBookWizardControlLoaded(object sender, RoutedEventArgs e)
        {
           // Steps must be added to Manager before the window loads, because this adds the step
           // that the ActiveStep getter picks first.
           this.ContentHost.Children.Add(this.Manager.ActiveStep);
        }

        private void OnManagerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.ContentHost.Children.Clear();
            this.ContentHost.Children.Add(this.Manager.ActiveStep);
        }

        public WizardManager Manager { get; set; }

        private void OnNextButtonClick(object sender, RoutedEventArgs e)
        {
            this.Manager.NextStep();
            int count =this.Manager.Count();
            // Finish replaces Next once the position is the last one; for example, position 2 of 3
            // steps.
            if ((count-1) == this.Manager.CurrentStepIndex)
            {
                this.NextButton.Visibility = System.Windows.Visibility.Collapsed;
                this.FinishButton.Visibility = System.Windows.Visibility.Visible;
            }
                

            this.PreviousButton.Visibility = System.Windows.Visibility.Visible;


        }

        private void OnPreviousButtonClick(object sender, RoutedEventArgs e)
        {
            this.Manager.PreviousStep();
            int count = this.Manager.Count();
            // After PreviousStep the position is below Count, so Next is shown again and Finish
            // hidden; Previous is hidden only at position 0.
            if (count > this.Manager.CurrentStepIndex)
            {
                this.NextButton.Visibility = System.Windows.Visibility.Visible;
                this.FinishButton.Visibility = System.Windows.Visibility.Collapsed;
                if (this.Manager.CurrentStepIndex == 0)
                {
                    this.PreviousButton.Visibility = System.Windows.Visibility.Collapsed;
                }

            }

        }

        private void OnFinishButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}

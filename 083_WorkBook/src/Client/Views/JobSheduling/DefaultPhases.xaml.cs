using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.JobBook.JobScheduling;
using WorkBook.Server.Services.Setup.StandardTexts;
// The phase the dialog raises goes into the scheduling context of PlanAndPhases, its only subscriber.
using TaskPh = WorkBook.Server.Services.JobBook.Scheduling.TaskPh;

namespace WorkBook.Client.Views.JobSheduling
{
    public partial class DefaultPhases : WBChildWindow
    {
        /// <summary>
        /// Occurs when [on insert phase].
        /// </summary>
        public event UpdateEntityHandler<TaskPh> OnInsertPhase;

        /// <summary>
        /// Initializes a new instance of the <see cref="DefaultPhases" /> class.
        /// </summary>
        public DefaultPhases()
        {
            InitializeComponent();
        }

        #region UIEvents
        /// <summary>
        /// Handles the Click event of the OKButton control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        /// <summary>
        /// Handles the Click event of the CancelButton control.
        /// </summary>
        /// <param name="sender">The object.</param>
        /// <param name="e">The event data.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        /// <summary>
        /// Handles the MouseLeftButtonUp event of the ListBox control.
        /// </summary>
        /// <param name="sender">The Object.</param>
        /// <param name="e">The event data.</param>
        private void ListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Selection happens on mouse-up, so clicking the already-selected item inserts the
            // same phase again. Nothing here filters out duplicates.
            ListBox list = sender as ListBox;
            if (list == null || list.SelectedItem == null) return;

            // Each standard description becomes a phase: its ID is used as the phase number and
            // its headline as the phase name.
            var selectedPhase = list.SelectedItem as wbStdDescription;
            TaskPh phase = new TaskPh() { PhsNo = selectedPhase.ID, PhsName = selectedPhase.TxtHeadline };
            // OnInsertPhase is raised without a null check, so a subscriber must be attached
            // before the list is clicked.
            OnInsertPhase(phase);
        }
        #endregion
    }
}

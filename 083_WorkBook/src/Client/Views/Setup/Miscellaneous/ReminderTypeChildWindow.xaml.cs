/*
 * Dialog that asks for a reminder type chosen from the domain context's ReminderDescrs and stores
 * the choice in the ReminderTypeId of a new Reminder exposed as CurrentReminder. When the combo
 * box loads, it gets its items, its value path, and a two-way SelectedValue binding whose data
 * context is CurrentReminder. OK closes with true only when an item is selected, and Cancel closes
 * with false.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.Setup.Miscellaneous;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    public partial class ReminderTypeChildWindow : Controls.CustomChildWindow.WBChildWindow
    {
        ReminderSetupDomainContext reminderDomainContext;
        WorkBook.Server.Services.Setup.Miscellaneous.Reminder currentReminder;
        private bool isFormValid;

        /// <summary>
        /// This constructor leaves reminderDomainContext null. ReminderDomainContext must therefore
        /// be set before the combo box loads, because the Loaded handler reads its ReminderDescrs.
        /// </summary>
        public ReminderTypeChildWindow()
        {
            InitializeComponent();
        }
                

        public ReminderTypeChildWindow(ReminderSetupDomainContext reminderDomainContext)
        {
            InitializeComponent();
            this.reminderDomainContext = reminderDomainContext;

            this.ReminderTypeCombobox.ItemsSource = this.reminderDomainContext.ReminderDescrs;

            // A fresh Reminder gives the SelectedValue binding an object to write the chosen
            // ReminderTypeId into.
            currentReminder = new WorkBook.Server.Services.Setup.Miscellaneous.Reminder();
        }

        public WorkBook.Server.Services.Setup.Miscellaneous.ReminderSetupDomainContext ReminderDomainContext
        {
            get { return reminderDomainContext; }
            set { reminderDomainContext = value; }
        }

        public WorkBook.Server.Services.Setup.Miscellaneous.Reminder CurrentReminder
        {
            get { return currentReminder; }
            set { currentReminder = value; }
        }

        #region Button Events
        /// <summary>
        /// The window closes only when SelectedItem is set. The decision reads the combo box
        /// directly rather than isFormValid, and otherwise ValidationHelper shows the
        /// required-field message.
        /// </summary>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Nullify the isFormValid variable
            this.isFormValid = false;

            // Check if Reminder Type is empty
            ValidationHelper.Validate(this.ReminderTypeCombobox, this.ReminderTypeCombobox.SelectedItem == null, "The Reminder Type field is required", ref this.isFormValid);

            // If form is isFormValid then close the window
            if (this.ReminderTypeCombobox.SelectedItem != null)
            {
                this.DialogResult = true;
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        } 
        #endregion

        private void OnReminderTypeCombobox_Loaded(object sender, RoutedEventArgs e)
        {
           
        }

        /// <summary>
        /// Re-applies ItemsSource and builds the binding in code, so the selection writes straight
        /// into the reminder being edited.
        /// </summary>
        private void ReminderTypeCombobox_Loaded(object sender, RoutedEventArgs e)
        {
            ComboBox combo = sender as ComboBox;
            if (combo != null)
            {
                combo.ItemsSource = reminderDomainContext.ReminderDescrs;             
                // SelectedValue takes each item's ReminderTypeId, and the two-way binding copies
                // it into CurrentReminder.ReminderTypeId.
                combo.SelectedValuePath = "ReminderTypeId";

                Binding bindSelectedValue = new Binding("ReminderTypeId");
                bindSelectedValue.Mode = BindingMode.TwoWay;
                bindSelectedValue.NotifyOnValidationError = true;
                bindSelectedValue.ValidatesOnExceptions = true;
                combo.SetBinding(ComboBox.SelectedValueProperty, bindSelectedValue);


                // The binding resolves against the reminder current at load time. Assigning
                // another object to CurrentReminder later does not rebind the combo box.
                combo.DataContext = CurrentReminder;
            }
        }
    }
}

/*
 * Child window that shows Translation records in an editable grid and closes with DialogResult
 * true for OK or false for Cancel. Edits reach the bound objects at once: each keystroke in a
 * translated-text box and each closing of the status drop-down pushes the value to the binding
 * source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.ServiceModel.DomainServices.Client;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.Translation;

namespace WorkBook.Client.Controls.TranslationLayer
{
    public partial class TranslationDialog : ChildWindow
    {
        public TranslationDialog()
        {
            InitializeComponent();

            OKButton.Click += new RoutedEventHandler(OnOKButtonClick);
            CancelButton.Click += new RoutedEventHandler(OnCancelButtonClick);
        }

        /// <summary>
        /// The getter returns null if ItemsSource holds something other than a Translation
        /// sequence.
        /// </summary>
        public IEnumerable<WorkBook.Server.Services.Translation.Translation> TranslationData
        {
            get { return TranslationDatagrid.ItemsSource as IEnumerable<WorkBook.Server.Services.Translation.Translation>; }
            set { TranslationDatagrid.ItemsSource = value; }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the child window.
            this.DialogResult = false;
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void OnTranslatedTextChanged(object sender, TextChangedEventArgs e)
        {
            (sender as TextBox).GetBindingExpression(TextBox.TextProperty).UpdateSource();
        }

        private void OnTranslationStatusComboBoxDropDownClosed(object sender, EventArgs e)
        {
            (sender as ComboBox).GetBindingExpression(Selector.SelectedValueProperty).UpdateSource();
        }
    }
}

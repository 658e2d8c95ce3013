using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

using WorkBook.Client.Controls;
using WorkBook.Server.Services.Authentication;
using WorkBook.Server.Services.Setup.DimensionSettings;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Setup.DimensionSettings
{
    public partial class CreateDimensionSetup : WBChildWindow
    {
        #region Public Properties

        /// <summary> Gets or sets the dimension structures. </summary>
        /// <value> The dimension structures. </value>
        public List<DimensionStructure> DimensionStructures { get; set; }

        /// <summary> Gets or sets the dimension number. </summary>
        /// <value> The dimension number. </value>
        public int? DimensionNumber { get; set; }

        /// <summary> Gets or sets the dimension title. </summary>
        /// <value> The dimension title. </value>
        public string DimensionTitle { get; set; }

        /// <summary> Gets or sets the type of the source. </summary>
        /// <value> The type of the source. </value>
        public int? SourceType { get; set; }

        #endregion Public Properties

        #region Private Properties
        
        /// <summary> Gets or sets the selected dimension structure. </summary>
        /// <value> The selected dimension structure. </value>
        private DimensionStructure SelectedDimensionStructure { get; set; }
        #endregion

        /// <summary> Constructor. </summary>
        public CreateDimensionSetup()
        {
            InitializeComponent();

            Loaded += OnCreateDimensionSetupLoaded;
            DimensionListBox.SelectionChanged += OnDimensionListBoxSelectionChanged;
        }

        /// <summary>
        /// Event handler. Called by OKButton for click events.
        /// </summary>
        /// <param name="sender"> Source of the event.</param>
        /// <param name="e">      Routed event information.</param>
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // A selected list entry takes precedence over the User defined check box, so the typed
            // title is ignored whenever the list has a selection.
            if (SelectedDimensionStructure != null)
            {
                DimensionNumber = SelectedDimensionStructure.DimNum;
				DimensionTitle = SelectedDimensionStructure.DimName;
                // The combo box is read here too, even when it is disabled. If nothing is
                // selected, SourceType keeps whatever value it already had.
                EnumDescr sourceTypeEnumDescr = SourceTypeComboBox.SelectedItem as EnumDescr;
                if (sourceTypeEnumDescr != null)
                {
                    SourceType = sourceTypeEnumDescr.EnumVal;
                }
                // Setting DialogResult closes the window and reports success. The caller reads the
                // public properties only after this.
                DialogResult = true;
            }
            else if (UserDefineCheckBox.IsChecked == true)
            {
                // A title made only of spaces counts as empty. The check trims the text, but the
                // value stored below is not trimmed.
                if (TitleTextBox.Text.Trim().Length > 0)
                {
                    EnumDescr sourceTypeEnumDescr = SourceTypeComboBox.SelectedItem as EnumDescr;
                    if (sourceTypeEnumDescr != null)
                    {
                        SourceType = sourceTypeEnumDescr.EnumVal;
                    }
                    // DimensionNumber is not assigned on this path, so the caller sees its
                    // previous value, which is null unless it was set earlier.
                    DimensionTitle = TitleTextBox.Text;
                    DialogResult = true;
                }
                else
                {
                    WorkBookMessageInputBox.Show("Please enter the title");
                }
            }
            else
            {
                WorkBookMessageInputBox.Show("Please select a dimension or check the User defined dimension");
            }
        }

        /// <summary>
        /// Event handler. Called by CancelButton for click events.
        /// </summary>
        /// <param name="sender"> Source of the event.</param>
        /// <param name="e">      Routed event information.</param>
        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            // Cancel leaves all public properties unchanged.
            DialogResult = false;
        }

        /// <summary>
        /// Event handler. Called by UserDefineCheckBox for click events.
        /// </summary>
        /// <param name="sender"> Source of the event.</param>
        /// <param name="e">      Routed event information.</param>
        private void OnUserDefineCheckBoxClick(object sender, RoutedEventArgs e)
        {
            // Both inputs start disabled in XAML and follow the check box state on every click.
            TitleTextBox.IsEnabled = UserDefineCheckBox.IsChecked == true;
            SourceTypeComboBox.IsEnabled = UserDefineCheckBox.IsChecked == true;
        }

        /// <summary>
        /// Event handler. Called by CreateDimensionSetup for loaded events.
        /// </summary>
        /// <param name="sender"> Source of the event.</param>
        /// <param name="e">      Routed event information.</param>
        private void OnCreateDimensionSetupLoaded(object sender, RoutedEventArgs e)
        {
            // The items are bound on Loaded rather than in the constructor, so the caller can
            // assign DimensionStructures after creating the window and before it is shown.
            DimensionListBox.ItemsSource = DimensionStructures;
        }

        /// <summary>
        /// Event handler. Called by DimensionListBox for selection changed events.
        /// </summary>
        /// <param name="sender"> Source of the event.</param>
        /// <param name="e">      Selection changed event information.</param>
        private void OnDimensionListBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // This becomes null when the selection is cleared or the item is not a
            // DimensionStructure, and then OK falls through to the custom dimension checks.
            SelectedDimensionStructure = DimensionListBox.SelectedItem as DimensionStructure;
        }
    }
}

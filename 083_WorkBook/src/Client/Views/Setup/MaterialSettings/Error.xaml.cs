/*
 * Shows a child window in one of two modes, chosen by the constructor. The four-argument
 * constructor makes a message box with an icon and a configurable button set, and it lets an empty
 * result through. The three-argument constructor makes an input prompt with a text box and a combo
 * box filled from an int-to-string dictionary, and it requires non-empty text. Each button handler
 * records MessageBoxResult before the window closes. The Closed handler then raises
 * OnMessageBoxClosed with that result, so subscribers learn the outcome only after the window is
 * gone. The static Show(string) opens an OK-only box and also reports failed input validation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Views.Setup.MaterialSettings
{
    public partial class NewListMaterials : Client.Controls.CustomChildWindow.WBChildWindow
    {
        #region == constructors & variables ==
        /// <summary>
        /// When true, OKButton_Click accepts empty or whitespace-only text. The message-box
        /// constructor sets it true and the input constructor sets it false.
        /// </summary>
        private bool acceptEmptyResult;
        /// <summary>
        /// Backs cboInput and is assigned only by the input constructor. OKButton_Click maps the
        /// combo's SelectedIndex back into this dictionary's enumeration order to find the chosen
        /// key.
        /// </summary>
        private Dictionary<int, string> list;

        /// <summary>
        /// Kept so that ShowCustomMessageBox can reapply the constructor's button set before
        /// showing.
        /// </summary>
        private Client.Controls.MessageBoxButtons messageButtons;
        /// <summary>
        /// Optional pattern the input text must match; null skips that check.
        /// </summary>
        private System.Text.RegularExpressions.Regex validationRegex;

        public delegate void MessageBoxClosedDelegate(MessageBoxResult result);

        /// <summary>
        /// Sets no panel visibility, title or buttons, so the window shows whatever the XAML
        /// declares.
        /// </summary>
        public NewListMaterials()
        {
            InitializeComponent();
            HasCloseButton = false;

            // Subscribing here makes every close, however it is triggered, raise
            // OnMessageBoxClosed.
            Closed += new EventHandler(MessageBoxChildWindow_Closed);
        }

        public NewListMaterials(string title, string message, WorkBook.Client.Controls.MessageBoxButtons buttons, Client.Controls.MessageBoxType type)
        {
            InitializeComponent();

            HasCloseButton = false;
            CustomMessageBox.Visibility = Visibility.Visible;
            InputBox.Visibility = Visibility.Collapsed;

            Closed += new EventHandler(MessageBoxChildWindow_Closed);

            Title = title;
            txtMsg.Text = message;
            DisplayIcon(type);
            messageButtons = buttons;
            // A message box has no required input, so the empty text box must not block OK.
            this.acceptEmptyResult = true;
            DisplayButtons(buttons);
        }

        public NewListMaterials(string promptText, string promptTextCombobox, Dictionary<int, string> validValues)
        {
            InitializeComponent();

            // Star sizing lets the first layout row take all remaining height.
            LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            CustomMessageBox.Visibility = Visibility.Collapsed;
            InputBox.Visibility = Visibility.Visible;

            PromptText.Text = promptText;
            InputTextBox.Visibility = Visibility.Visible;

            PromptText2.Text = promptTextCombobox;
            PromptText2.Visibility = Visibility.Visible;
            cboInput.Visibility = Visibility.Visible;

            list = validValues;
            // Binding a Dictionary makes each combo item a KeyValuePair.
            cboInput.ItemsSource = list;

            this.acceptEmptyResult = false;
            this.validationRegex = null;
            // With an empty dictionary nothing is selected, so OK later yields a KeyValue of -1.
            if (list.Count > 0)
            {
                cboInput.SelectedIndex = 0;
            }
            // The input mode always offers OK and Cancel, whatever the caller wants.
            DisplayButtons(Client.Controls.MessageBoxButtons.OKCancel);
        }
        #endregion

        #region Events and Event Handlers
        public event MessageBoxClosedDelegate OnMessageBoxClosed;

        /// <summary>
        /// The text to appear in the Cancel button
        /// </summary>
        public string ButtonCancelText { get; set; }
        /// <summary>
        /// Text displayed on the No button
        /// </summary>
        public string ButtonNoText { get; set; }
        /// <summary>
        /// Text displayed on the Yes button
        /// </summary>
        public string ButtonYesText { get; set; }
        /// <summary>
        /// Result of MessageBox
        /// </summary>
        public MessageBoxResult MessageBoxResult { get; set; }
        /// <summary>
        /// Gets or sets the request text.
        /// </summary>
        /// <value>The value entered by user when asked for.</value>
        public string TextValue { get; set; }
        /// <summary>
        /// Key of the chosen combo entry, or -1 when nothing is selected. It is set only in
        /// OKButton_Click.
        /// </summary>
        public int KeyValue { get; private set; }
        public string ResultKeyString { get; private set; }

        public static void Show(string message)
        {
            var childMessageBox = new NewListMaterials("WorkBook", message, Client.Controls.MessageBoxButtons.OK, Client.Controls.MessageBoxType.None);
            childMessageBox.LayoutRoot.RowDefinitions[0].Height = new GridLength(1, GridUnitType.Star);
            childMessageBox.Show();
        }

        /// <summary>
        /// Displays the configured buttons and shows the message box
        /// </summary>
        public void ShowCustomMessageBox()
        {
            // Reapplies the stored button set, then shows the window.
            DisplayButtons(messageButtons);
            Show();
        }

        private void BtnCancel_Click(object sender, RoutedEventArgs e)
        {
            // The result is recorded before closing, so the Closed handler reports Cancel.
            MessageBoxResult = MessageBoxResult.Cancel;
            Close();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.Cancel;
            // Unlike BtnCancel_Click, this ends the window by setting DialogResult instead of
            // calling Close.
            this.DialogResult = false;
        }

        private void MessageBoxChildWindow_Closed(object sender, EventArgs e)
        {
            //trigger the OnMessageBoxClosed event...
            MessageBoxClosedDelegate handler = OnMessageBoxClosed;
            // The event is copied to a local first, so a handler that unsubscribes between the
            // check and the call cannot cause a null invocation.
            if (handler != null)
            {
                handler(this.MessageBoxResult);
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Example: in input mode, text "   " is whitespace and acceptEmptyResult is false. A
            // nested message box appears, the method returns, the window stays open and TextValue
            // is left unchanged.
            if ((!this.acceptEmptyResult && string.IsNullOrWhiteSpace(this.InputTextBox.Text))
                || (validationRegex != null && !validationRegex.IsMatch(this.InputTextBox.Text)))
            {
                Show("Please provide a valid value.");
                return;
            }
            else
            {
                this.TextValue = this.InputTextBox.Text;
            }

            // Example: for the dictionary {5:"A", 9:"B"}, picking the second entry gives
            // SelectedIndex 1, and ElementAt(1).Key gives 9. This relies on ItemsSource showing
            // the entries in the dictionary's enumeration order.
            KeyValue = cboInput.SelectedItem != null ? list.ElementAt(cboInput.SelectedIndex).Key : -1;
            // The result is set before DialogResult, so it is already in place when Closed fires.
            this.MessageBoxResult = MessageBoxResult.OK;
            this.DialogResult = true;
        }

        private void DisplayButtons(Client.Controls.MessageBoxButtons buttons)
        {
            // Only OK and Cancel visibility is set here. YesNo hides both buttons, and a value not
            // listed leaves both unchanged.
            switch (buttons)
            {
                case Client.Controls.MessageBoxButtons.OK:
                    CancelButton.Visibility = Visibility.Collapsed;
                    OKButton.Visibility = Visibility.Visible;
                    break;
                case Client.Controls.MessageBoxButtons.OKCancel:
                    CancelButton.Visibility = Visibility.Visible;
                    OKButton.Visibility = Visibility.Visible;
                    break;
                case Client.Controls.MessageBoxButtons.YesNo:
                    CancelButton.Visibility = Visibility.Collapsed;
                    OKButton.Visibility = Visibility.Collapsed;
                    break;
                case Client.Controls.MessageBoxButtons.YesNoCancel:
                    CancelButton.Visibility = Visibility.Visible;
                    OKButton.Visibility = Visibility.Collapsed;
                    break;
            }
        }

        private void DisplayIcon(Client.Controls.MessageBoxType icon)
        {
            switch (icon)
            {
                case Client.Controls.MessageBoxType.Error:
                    imgIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/error.png", UriKind.Relative));
                    break;
                case Client.Controls.MessageBoxType.Information:
                    imgIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/info.png", UriKind.Relative));
                    break;
                case Client.Controls.MessageBoxType.Question:
                    imgIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/question.png", UriKind.Relative));
                    break;
                case Client.Controls.MessageBoxType.Warning:
                    imgIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/warning.png", UriKind.Relative));
                    break;
                // None reuses the Information icon. An unlisted value leaves the image as it was.
                case Client.Controls.MessageBoxType.None:
                    imgIcon.Source = new System.Windows.Media.Imaging.BitmapImage(new Uri("/Workbook.SharedResources;component/Resources/info.png", UriKind.Relative));
                    break;
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// The client's message box: a child window with a caption, a message, an icon for its
    /// <see cref="MessageBoxType"/> and the buttons of its <see cref="MessageBoxButtons"/>. The button
    /// the user pressed is kept in <see cref="MessageBoxResult"/> and handed to <see cref="OnMessageBoxClosed"/>;
    /// OK and Yes also set DialogResult to true.
    /// The input form (a message, an optional default text, whether an empty value is allowed and an
    /// optional validation expression) shows the message above <see cref="InputTextBox"/> with OK and
    /// Cancel; OK refuses a blank text unless empty values are allowed, and a text the expression does not
    /// match, and <see cref="Result"/> holds the text once OK closed the box (null otherwise).
    /// The choice form (a message and key/text pairs) shows the texts in <see cref="cboInput"/>, the first
    /// chosen; OK puts the chosen key in <see cref="ResultKey"/> (-1 when none, or when the keys are
    /// strings) and <see cref="ResultKeyString"/>.
    /// </summary>
    public class WorkBookMessageInputBox : ChildWindow
    {
        public delegate void MessageBoxClosedDelegate(MessageBoxResult result);

        private readonly MessageBoxButtons buttons;
        private readonly MessageBoxType type;
        private readonly TextBlock messageTextBlock;
        private readonly TextBlock iconTextBlock;
        private readonly StackPanel buttonPanel;
        private readonly bool allowEmptyValue = true;
        private readonly Regex validationExpression;

        public WorkBookMessageInputBox(string message)
            : this(message, string.Empty, true, null)
        {
        }

        public WorkBookMessageInputBox(string message, string defaultText)
            : this(message, defaultText, true, null)
        {
        }

        public WorkBookMessageInputBox(string message, bool allowEmptyValue)
            : this(message, string.Empty, allowEmptyValue, null)
        {
        }

        public WorkBookMessageInputBox(string message, bool allowEmptyValue, Regex validationExpression)
            : this(message, string.Empty, allowEmptyValue, validationExpression)
        {
        }

        public WorkBookMessageInputBox(string message, string defaultText, bool allowEmptyValue)
            : this(message, defaultText, allowEmptyValue, null)
        {
        }

        public WorkBookMessageInputBox(string message, string defaultText, bool allowEmptyValue, Regex validationExpression)
            : this(string.Empty, message, MessageBoxButtons.OKCancel, MessageBoxType.None)
        {
            this.allowEmptyValue = allowEmptyValue;
            this.validationExpression = validationExpression;
            this.InputTextBox = new TextBox { Text = defaultText ?? string.Empty, MinWidth = 280, Margin = new Thickness(0, 0, 0, 12) };
            this.AddInputRow(this.InputTextBox);
        }

        /// <summary>
        /// The number form: the message above <see cref="numericBox"/>, which takes a number from minValue to maxValue and
        /// starts at defaultValue, with OK and Cancel.
        /// </summary>
        public WorkBookMessageInputBox(string message, int minValue, int maxValue, int defaultValue)
            : this(string.Empty, message, MessageBoxButtons.OKCancel, MessageBoxType.None)
        {
            this.numericBox = new WorkBook.UI.Controls.CustomControls.WBNumericBox { MinValue = minValue, MaxValue = maxValue, Value = defaultValue, MinWidth = 280, Margin = new Thickness(0, 0, 0, 12) };
            this.AddInputRow(this.numericBox);
        }

        public WorkBookMessageInputBox(string message, IEnumerable<KeyValuePair<int, string>> validValues)
            : this(message, validValues, default(DisplayMode))
        {
        }

        public WorkBookMessageInputBox(string message, IEnumerable<KeyValuePair<int, string>> validValues, DisplayMode displayMode)
            : this(message, (validValues ?? Enumerable.Empty<KeyValuePair<int, string>>()).Cast<object>().ToList(), displayMode)
        {
        }

        public WorkBookMessageInputBox(string message, IEnumerable<KeyValuePair<string, string>> validValues)
            : this(message, validValues, default(DisplayMode))
        {
        }

        public WorkBookMessageInputBox(string message, IEnumerable<KeyValuePair<string, string>> validValues, DisplayMode displayMode)
            : this(message, (validValues ?? Enumerable.Empty<KeyValuePair<string, string>>()).Cast<object>().ToList(), displayMode)
        {
        }

        private WorkBookMessageInputBox(string message, List<object> validValues, DisplayMode displayMode)
            : this(string.Empty, message, MessageBoxButtons.OKCancel, MessageBoxType.None)
        {
            this.DisplayMode = displayMode;
            this.ResultKey = -1;
            this.cboInput = new WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox { IsEditable = false, ItemsSource = validValues, DisplayMemberPath = "Value", MinWidth = 280, Margin = new Thickness(0, 0, 0, 12) };
            if (validValues.Count > 0)
            {
                this.cboInput.SelectedIndex = 0;
            }
            this.AddInputRow(this.cboInput);
        }

        public WorkBookMessageInputBox(string caption, string message, MessageBoxButtons buttons)
            : this(caption, message, buttons, default(MessageBoxType))
        {
        }

        public WorkBookMessageInputBox(string caption, string message, MessageBoxButtons buttons, MessageBoxType type)
        {
            this.buttons = buttons;
            this.type = type;
            this.Title = caption;
            this.MessageBoxResult = MessageBoxResult.None;

            this.LayoutRoot = new Grid { Margin = new Thickness(8), MinWidth = 300 };
            this.LayoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            this.LayoutRoot.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });

            var messagePanel = new StackPanel { Orientation = Orientation.Horizontal, Margin = new Thickness(0, 0, 0, 12) };
            this.iconTextBlock = new TextBlock
            {
                FontSize = 24,
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(0, 0, 12, 0),
                VerticalAlignment = VerticalAlignment.Top,
                Text = IconText(type),
                Visibility = type == MessageBoxType.None ? Visibility.Collapsed : Visibility.Visible,
            };
            this.messageTextBlock = new TextBlock { Text = message, TextWrapping = TextWrapping.Wrap, MaxWidth = 480 };
            messagePanel.Children.Add(this.iconTextBlock);
            messagePanel.Children.Add(this.messageTextBlock);
            Grid.SetRow(messagePanel, 0);
            this.LayoutRoot.Children.Add(messagePanel);

            this.btnYesContent = new TextBlock { Text = "Yes" };
            this.btnNoContent = new TextBlock { Text = "No" };
            this.OKButton = CreateButton("OK", MessageBoxResult.OK);
            this.CancelButton = CreateButton("Cancel", MessageBoxResult.Cancel);
            this.btnYes = CreateButton(this.btnYesContent, MessageBoxResult.Yes);
            this.btnNo = CreateButton(this.btnNoContent, MessageBoxResult.No);

            this.buttonPanel = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            Grid.SetRow(this.buttonPanel, 1);
            this.LayoutRoot.Children.Add(this.buttonPanel);
            this.ArrangeButtons(buttons);

            this.Content = this.LayoutRoot;
        }

        /// <summary>Raised with the pressed button once the box has closed.</summary>
        public event MessageBoxClosedDelegate OnMessageBoxClosed;

        /// <summary>The button the user pressed; None while the box is open or when it was closed otherwise.</summary>
        /// <summary>
        /// Raised when OK is pressed, in place of closing: a box whose caller handles OK stays open until the caller
        /// sets DialogResult (the caller's work done).
        /// </summary>
        public event EventHandler OkButtonClicked;

        public MessageBoxResult MessageBoxResult { get; set; }

        public Grid LayoutRoot { get; private set; }

        /// <summary>The text box of the input form; null in a message box.</summary>
        public TextBox InputTextBox { get; private set; }

        /// <summary>The number form's input.</summary>
        public WorkBook.UI.Controls.CustomControls.WBNumericBox numericBox { get; private set; }

        /// <summary>The text entered in the input form once OK closed it; null while open, after Cancel and in a message box.</summary>
        public string Result { get; private set; }

        /// <summary>The choices of the choice form (a WBAutoCompleteComboBox, whose Clearable its callers set); null in the other forms.</summary>
        public WorkBook.UI.Controls.CustomControls.WBAutoCompleteComboBox cboInput { get; private set; }

        /// <summary>How the choice form was asked to show its choices (they are shown in <see cref="cboInput"/>).</summary>
        public DisplayMode DisplayMode { get; private set; }

        /// <summary>The integer key chosen once OK closed the choice form; -1 otherwise.</summary>
        public int ResultKey { get; private set; }

        /// <summary>The key chosen (as text) once OK closed the choice form; null otherwise.</summary>
        public string ResultKeyString { get; private set; }

        public Button OKButton { get; private set; }

        public Button CancelButton { get; private set; }

        public Button btnYes { get; private set; }

        public Button btnNo { get; private set; }

        public TextBlock btnYesContent { get; private set; }

        public TextBlock btnNoContent { get; private set; }

        /// <summary>The text of the Yes button (the first button of a Custom box).</summary>
        public string ButtonYesText
        {
            get { return this.btnYesContent.Text; }
            set { this.btnYesContent.Text = value; }
        }

        /// <summary>The text of the No button (the second button of a Custom box).</summary>
        public string ButtonNoText
        {
            get { return this.btnNoContent.Text; }
            set { this.btnNoContent.Text = value; }
        }

        public static WorkBookMessageInputBox Show(string message)
        {
            return Show(message, string.Empty);
        }

        public static WorkBookMessageInputBox Show(string message, string caption)
        {
            return Show(message, caption, MessageBoxButtons.OK);
        }

        public static WorkBookMessageInputBox Show(string message, string caption, MessageBoxButtons buttons)
        {
            return Show(message, caption, buttons, default(MessageBoxType));
        }

        public static WorkBookMessageInputBox Show(string message, string caption, MessageBoxButtons buttons, MessageBoxType type)
        {
            return Show(message, caption, buttons, type, null);
        }

        /// <summary>Opens a box and hands the pressed button to <paramref name="closed"/> when it closes.</summary>
        public static WorkBookMessageInputBox Show(string message, string caption, MessageBoxButtons buttons, MessageBoxType type, MessageBoxClosedDelegate closed)
        {
            var box = new WorkBookMessageInputBox(caption, message, buttons, type);
            if (closed != null)
            {
                box.OnMessageBoxClosed += closed;
            }
            box.Show();
            return box;
        }

        /// <summary>
        /// Opens the box with the texts set on its buttons: a Custom box shows the Yes and No buttons
        /// (<see cref="ButtonYesText"/>, <see cref="ButtonNoText"/>) and Cancel.
        /// </summary>
        public void ShowCustomMessageBox()
        {
            this.ArrangeButtons(this.buttons);
            this.Show();
        }

        /// <summary>
        /// Opens the box and lets the caller wait until it has closed: true when OK or Yes was pressed
        /// (DialogResult true), otherwise false.
        /// </summary>
        public System.Threading.Tasks.Task<bool> ShowAsync()
        {
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // The handler detaches itself, so a box shown again completes only its own task.
            EventHandler handler = null;
            handler = (ss, ee) =>
            {
                this.Closed -= handler;
                tcs.SetResult(this.DialogResult != null && this.DialogResult.GetValueOrDefault());
            };
            this.Closed += handler;
            this.Show();
            return tcs.Task;
        }

        /// <summary>
        /// Puts the box's buttons in the opposite order (OK/Cancel becomes Cancel/OK), as the warning
        /// boxes that ask before a delete show them.
        /// </summary>
        public void ChangeButtonPosition()
        {
            var shown = new List<UIElement>();
            foreach (UIElement button in this.buttonPanel.Children)
            {
                shown.Insert(0, button);
            }
            this.buttonPanel.Children.Clear();
            foreach (var button in shown)
            {
                this.buttonPanel.Children.Add(button);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            var handler = this.OnMessageBoxClosed;
            if (handler != null)
            {
                handler(this.MessageBoxResult);
            }
        }

        private Button CreateButton(object content, MessageBoxResult result)
        {
            var button = new Button { Content = content, MinWidth = 75, Margin = new Thickness(6, 0, 0, 0) };
            button.Click += (s, e) =>
            {
                if (result == MessageBoxResult.OK && !this.TakeInput())
                {
                    return;
                }
                this.MessageBoxResult = result;
                var okHandler = this.OkButtonClicked;
                if (result == MessageBoxResult.OK && okHandler != null)
                {
                    okHandler(this, EventArgs.Empty);
                    return;
                }
                this.DialogResult = result == MessageBoxResult.OK || result == MessageBoxResult.Yes;
            };
            return button;
        }

        private void AddInputRow(Control input)
        {
            this.LayoutRoot.RowDefinitions.Insert(1, new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(this.buttonPanel, 2);
            Grid.SetRow(input, 1);
            this.LayoutRoot.Children.Add(input);
        }

        /// <summary>
        /// Takes what the input or choice form holds when OK is pressed; a refused text keeps the box open
        /// and says so.
        /// </summary>
        private bool TakeInput()
        {
            if (this.InputTextBox != null)
            {
                var text = this.InputTextBox.Text;
                if ((!this.allowEmptyValue && string.IsNullOrWhiteSpace(text))
                    || (this.validationExpression != null && !this.validationExpression.IsMatch(text)))
                {
                    Show("Please provide a valid value.", "WorkBook");
                    return false;
                }
                this.Result = text;
            }
            if (this.cboInput != null && this.cboInput.SelectedItem != null)
            {
                if (this.cboInput.SelectedItem is KeyValuePair<int, string> intChoice)
                {
                    this.ResultKey = intChoice.Key;
                    this.ResultKeyString = intChoice.Key.ToString();
                }
                else if (this.cboInput.SelectedItem is KeyValuePair<string, string> stringChoice)
                {
                    this.ResultKeyString = stringChoice.Key;
                }
            }
            return true;
        }

        private void ArrangeButtons(MessageBoxButtons buttons)
        {
            this.buttonPanel.Children.Clear();
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    this.buttonPanel.Children.Add(this.OKButton);
                    break;
                case MessageBoxButtons.YesNo:
                    this.buttonPanel.Children.Add(this.btnYes);
                    this.buttonPanel.Children.Add(this.btnNo);
                    break;
                case MessageBoxButtons.YesNoCancel:
                case MessageBoxButtons.Custom:
                    this.buttonPanel.Children.Add(this.btnYes);
                    this.buttonPanel.Children.Add(this.btnNo);
                    this.buttonPanel.Children.Add(this.CancelButton);
                    break;
                case MessageBoxButtons.OKCancel:
                    this.buttonPanel.Children.Add(this.OKButton);
                    this.buttonPanel.Children.Add(this.CancelButton);
                    break;
                case MessageBoxButtons.CancelOK:
                    this.buttonPanel.Children.Add(this.CancelButton);
                    this.buttonPanel.Children.Add(this.OKButton);
                    break;
            }
        }

        private static string IconText(MessageBoxType type)
        {
            switch (type)
            {
                case MessageBoxType.Question:
                    return "?";
                case MessageBoxType.Information:
                    return "i";
                case MessageBoxType.Error:
                    return "\u00D7";
                case MessageBoxType.Warning:
                    return "!";
                default:
                    return string.Empty;
            }
        }
    }
}

/*
 * Shows a child window while a domain-service operation runs and dismisses it once that operation
 * finishes. The constructor takes an optional title, an optional message and the operation, and
 * subscribes to the operation's Completed event. OnOpened closes the window at once if the
 * operation is already cancelled or complete.
 */
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client
{
    using System.ServiceModel.DomainServices.Client;

    public partial class OperationInProgressChildWindow : WBChildWindow
    {
        private string text;

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;

                // Raises change notification so that anything bound to Text refreshes.
                NotifyPropertyChanged("Text");
            }
        }

        public OperationInProgressChildWindow(OperationBase operation, string text = null, string title = null)
        {
            InitializeComponent();

            if (!string.IsNullOrEmpty(title))
            {
                this.Title = title;
            }

            if (!string.IsNullOrEmpty(text))
            {
                this.Text = text;
            }

            if (operation != null)
            {
                this.operation = operation;
                // Keeping the reference lets OnOpened check the operation's state later.
                operation.Completed += this.operation_Completed;
            }
        }

        private OperationBase operation;

        protected override void OnOpened()
        {
            // Handles an operation that ended before the window opened, so the window does not
            // stay open indefinitely.
            if (operation != null)
                if (operation.IsCanceled || operation.IsComplete)
                    Close();
        }

        protected void operation_Completed(object sender, System.EventArgs e)
        {
            // Sets the dialog result to true when the operation's Completed event fires.
            this.DialogResult = true;
        }
    }
}

/*
 * Shows a message with Yes and No buttons. The constructor hides the close button and hooks
 * Closed. Each button stores its answer in MessageBoxResult and then closes the window. The Closed
 * handler passes that stored result to any OnMessageBoxClosed subscriber.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Document
{
    public partial class DocumentMessageBox : WBChildWindow
    {
        #region Delegates

        public delegate void onMessageBoxClosedDelegate(MessageBoxResult result);

        #endregion

        public DocumentMessageBox()
        {
            InitializeComponent();
            // Without the close button, Yes and No are the shown ways to close, and each sets
            // MessageBoxResult before calling Close.
            HasCloseButton = false;
            Closed += MessageBoxChildWindow_Closed;
        }

        public DocumentMessageBox(string message)
            : this()
        {
            txtMsg.Text = message;
        }

        #region Events

        public event onMessageBoxClosedDelegate OnMessageBoxClosed;

        #endregion

        #region Properties
        public MessageBoxResult MessageBoxResult { get; set; }
        #endregion


        /// <summary>
        /// MessageBox Closed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MessageBoxChildWindow_Closed(object sender, EventArgs e)
        {
            // Copying the event to a local before the null check stops a subscriber leaving in
            // between from causing a null call.
            var onMessageBoxClosedEventHandler = OnMessageBoxClosed;
            if (onMessageBoxClosedEventHandler != null)
            {
                onMessageBoxClosedEventHandler(MessageBoxResult);
            }

        }
        private void BtnYes_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.Yes;
            Close();
        }

        private void BtnNo_Click(object sender, RoutedEventArgs e)
        {
            MessageBoxResult = MessageBoxResult.No;
            Close();
        }
    }
}

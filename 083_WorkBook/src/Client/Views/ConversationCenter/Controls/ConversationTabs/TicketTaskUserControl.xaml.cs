/*
 * Row template for a task or ticket that shows the last commenter's image and a progress bar of
 * registered hours against planned hours. Each time the data context changes, the handler reads
 * those values from either view type. For portal users it uses the resource of the last public
 * comment, and their progress area is hidden at construction. Unsubscribe forwards to the data
 * context's Unsubscribe method.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
// using System.Windows.Printing; (namespace held by no part)
using DevExpress.Spreadsheet;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.ConversationCenter.Controls;
using WorkBook.Server.Services.ConversationCenter;
// using WorkBook.Client.ViewModels; (namespace held by no part)

namespace WorkBook.Client.Views.ConversationCenter.Controls.ConversationTabs
{
    public partial class TicketTaskUserControl : UserControl, INotifyPropertyChanged
    {
        public int commentResourceId;

        public int CommentResourceId{get{return commentResourceId; }set{ commentResourceId = value; NotifyPropertyChanged("CommentResourceId"); } }

        public TicketTaskUserControl()
        {
            InitializeComponent();
            if (MainPage.Instance.CurrentAccount.PortalUser)
            {
                ProgressGrid.Visibility = Visibility.Collapsed;
            }

            DataContextChanged += TicketTaskUserControl_DataContextChanged;
        }

        void TicketTaskUserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Both stay 0 when the new context is neither view type, so the bar shows 0 of 0 and
            // the image keeps its last resource.
            decimal hrs = 0;
            decimal hrstime = 0;
            if (e.NewValue is ConversationsTaskView)
            {
                hrs = (e.NewValue as ConversationsTaskView).Hrs ?? 0;
                hrstime = (e.NewValue as ConversationsTaskView).HrsTimeReg ?? 0;

                // A missing id becomes 0; portal users get the resource of the last public comment
                // instead.
                var r = (e.NewValue as ConversationsTaskView).LastConvComResourceId ?? 0;

                if (MainPage.Instance.CurrentAccount.PortalUser)
                {
                    r = (e.NewValue as ConversationsTaskView).LastPublicConvComResourceId ?? 0;
                }

                RessImageControl.ResourceId = r; 
            }
            if (e.NewValue is ConversationsTicketView)
            {
                hrs = (e.NewValue as ConversationsTicketView).Hrs ?? 0;
                hrstime = (e.NewValue as ConversationsTicketView).HrsTimeReg ?? 0;

                
                var r = (e.NewValue as ConversationsTicketView).LastConvComResourceId ?? 0;

                if (MainPage.Instance.CurrentAccount.PortalUser)
                {
                    r = (e.NewValue as ConversationsTicketView).LastPublicConvComResourceId ?? 0;
                }

                RessImageControl.ResourceId = r; 
            }
            
            // Registered hours fill the bar up to the planned hours, for example 3 of 8.
            pgb.Value = (double)hrstime;
            pgb.Maximum = (double)hrs;
        }


        #region TYPE_PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion


        /// <summary>
        /// Raises PropertyChanged only when a handler is attached, as for CommentResourceId.
        /// </summary>
        private void NotifyPropertyChanged(string info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }

        private void Unsubscribe_Click(object sender, RoutedEventArgs e)
        {
            (DataContext as ConversationItemClass).Unsubscribe();
        }

    }
}

/*
 * Shows tickets with expired end dates in a grid bound directly to the domain context's entity
 * set, so each refresh updates the rows in place. Cell edits are committed and submitted as they
 * end, and an Approve button sets the row's task status, submits, then reloads. The context menu
 * gains entries to open a reusable task card and to jump to the job's scheduling page.
 * Right-clicking a row Grid opens a job status popup; the row, its reflected status property and
 * the old value are stored in fields that menuItem_Click then reads to call
 * JobHelper.ChangeJobStatus and write the result back into the row.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.UI;
using WorkBook.Client.Controls;
using System.Windows.Input;
using WorkBook.Server.Services.ConversationCenter;
using System.ServiceModel.DomainServices.Client;
using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using System.Windows.Media.Imaging;
using System.Collections.Generic;
using WorkBook.Server.Services.Authentication;
// using WorkBook.Client.Controls.Menu.SubMenu; (namespace held by no part)
using WorkBook.Server.Services;
using System.Reflection;
using Separator = System.Windows.Controls.Separator;

namespace WorkBook.Client.Views.Todo_Book.Approval
{
    public partial class TicketExpiredResponsible : Infrastructure.View.BaseUserControlView
    {
        private ConversationFollowupDomainContext domainContext = new ConversationFollowupDomainContext();
        private WBTaskControlChildWindow taskCard = new WBTaskControlChildWindow();

        public TicketExpiredResponsible()
        {
            this.NewLoadDataMethod = true;
            InitializeComponent();

            // Bound once here; later loads fill this set and the grid follows.
            MainGrid.ItemsSource = domainContext.TicketsWithExpiredEndDates;
            domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(domainContext_PropertyChanged);

            LoadContextMenu();
        }

        /// <summary>
        /// The two items and a separator are inserted at indexes 0, 1 and 2, so they appear ahead
        /// of the items the grid menu already has.
        /// </summary>
        private void LoadContextMenu()
        {
            MenuItem itemTaskCard = new MenuItem();
            itemTaskCard.Header = "Open taskcard";

            BitmapImage bim = new BitmapImage();
            string imageName = "Properties2_16.png";
            string uri = @"WorkBook.SharedResources;component/Resources/" + imageName;
            // The icon is read as a resource stream from the shared resources assembly and loaded
            // into the bitmap.
            var imageStream = Application.GetResourceStream(new Uri(uri, UriKind.RelativeOrAbsolute));
            bim.SetSource(imageStream.Stream);

            itemTaskCard.Icon = new Image()
            {
                Source = bim,
            };
            itemTaskCard.Click += OpenTaskCard_Click;
            MainGrid.contextMenu.Items.Insert(0, itemTaskCard);

            MenuItem itemJobBook = new MenuItem();
            itemJobBook.Header = "Go to job";

            BitmapImage bim2 = new BitmapImage();
            string imageName2 = "GotoJob.png";
            string uri2 = @"WorkBook.SharedResources;component/Resources/" + imageName2;
            var imageStream2 = Application.GetResourceStream(new Uri(uri2, UriKind.RelativeOrAbsolute));
            bim2.SetSource(imageStream2.Stream);

            itemJobBook.Icon = new Image()
            {
                Source = bim2,
            };
            itemJobBook.Click += JumpTo_Clicked;
            MainGrid.contextMenu.Items.Insert(1, itemJobBook);
            MainGrid.contextMenu.Items.Insert(2, new Separator());

        }

        void domainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            domainContext.Refresh<TicketsWithExpiredEndDate>(domainContext.GetTicketsWithExpiredEndDateQuery());
        }

        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            // Edits made while loading or submitting are not submitted here.
            if (IsBusy)
                return;
            // Committing first writes the edited cell into the entity, so HasChanges can see it.
            MainGrid.CommitEdit();
            if (domainContext.HasChanges)
                domainContext.SubmitChanges();
        }


        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            var menuItem = sender as MenuItem;
            var buton = sender as Button;
            // A row button takes the ticket from its own DataContext, while the menu item uses the
            // selected row; JobID 42 navigates to "JobBook/Scheduling?jobId=42".
            if (buton != null)
            {
                var ticket = buton.DataContext as TicketsWithExpiredEndDate;
                if (ticket != null)
                {
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + ticket.JobID);
                }
            }
            else if (menuItem != null)
            {
                var ticket = MainGrid.SelectedItem as TicketsWithExpiredEndDate;
                if (ticket != null)
                {
                    MainPage.Instance.NavigateTo("JobBook/Scheduling?jobId=" + ticket.JobID);
                }
            }
        }

        private void OpenTaskCard_Click(object sender, EventArgs e)
        {
            var menuItem = MainGrid.SelectedItem as TicketsWithExpiredEndDate;
            // With no selected row the click does nothing.
            if (menuItem == null)
                return;

            // One task card instance is reused, and TaskId is set again on each open.
            taskCard.TaskId = menuItem.TaskId;
            taskCard.Closed += (s2, e2) =>
            {
                // The list reloads only when the task control reports a change.
                if (taskCard.wbTaskControl.NeedToRefresh)
                {
                    this.OnLoadData(LoadDataOperationArgs.reload);
                }
            };
            taskCard.Show();

        }

        private void Approve_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            var ticket = button.DataContext as TicketsWithExpiredEndDate;
            // The status is set on the ticket's related task; it is submitted only when not busy,
            // and the list reloads after the submit completes.
            ticket.Task.TStatus = 3;
            if (!this.IsBusy)
                domainContext.SubmitChanges().Completed += (s2, e2) =>
                    {
                        this.OnLoadData(LoadDataOperationArgs.reload); // Reload data after 
                    };

        }

        Type type;
        PropertyInfo property;
        private void Grid_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
        {
            // The status popup opens only for accounts whose type value is numerically below 3.
            if (3 > MainPage.Instance.CurrentAccount.UserAcountType)
                ChangeJobStatusContextMenu(sender, e);
        }

        WBDataGridJobStatusPopup contextMenu;
        int oldValue;
        object dataContext;
        private void ChangeJobStatusContextMenu(object sender, MouseButtonEventArgs e)
        {
            contextMenu = new WBDataGridJobStatusPopup();
            // The sender is the row Grid, and its DataContext is the row entity, read through
            // reflection.
            dataContext = (sender as Grid).DataContext;
            type = (sender as Grid).DataContext.GetType();
            // Either JobID or JobId is accepted as the job id property.
            property = type.GetProperty("JobID");
            if (property == null)
                property = type.GetProperty("JobId");
            int? jobEditProp = (int)property.GetValue((sender as Grid).DataContext, null);

            // The property field now points at JobStatusID, which is the property menuItem_Click
            // writes.
            property = type.GetProperty("JobStatusID");
            oldValue = (int)property.GetValue((sender as Grid).DataContext, null);
            if (jobEditProp != null)
            {
                double horOffset, verOffset;
                {
                    // Offsets place the popup relative to the grid's top-left: a click at window X
                    // 300 and grid X 40 gives 300 + (16 − 40) + 10 = 286, the grid's left edge 260
                    // plus 26.
                    horOffset = e.GetPosition(null).X + (16 - e.GetPosition(sender as Grid).X) + 10;

                    verOffset = e.GetPosition(null).Y + (8 - e.GetPosition(sender as Grid).Y);
                    List<EnumDescr> colors = EnumMessageBasicSettingHelper.GetEnumDescr(33);
                    foreach (var color in colors)
                    {
                        MenuItem menuItem = new MenuItem();
                        // An entry with value 2 and description D gets the header "2 - D" and the
                        // icon JobStatus2.png.
                        menuItem.Header = string.Format("{1} - {0}", color.EnumDescr1, color.EnumVal);
                        menuItem.Icon = new Image()
                        {
                            Source = new BitmapImage(new Uri("/WorkBook.SharedResources;component/Resources/JobStatus" + color.EnumVal + ".png",
                        UriKind.RelativeOrAbsolute))
                        };
                        menuItem.Click += menuItem_Click;
                        // The tag encodes status and job id as "status_jobId", for example
                        // "2_1057", and menuItem_Click splits it back.
                        menuItem.Tag = color.EnumVal + "_" + jobEditProp;
                        contextMenu.Items.Add(menuItem);
                    }
                    contextMenu.VerticalOffset = verOffset;
                    contextMenu.HorizontalOffset = horOffset;
                    contextMenu.IsOpen = true;
                }
            }
        }

        private void menuItem_Click(object sender, RoutedEventArgs e)
        {
            string[] str = ((sender as MenuItem).Tag.ToString()).Split('_');
            int status = int.Parse(str[0]);
            int id = int.Parse(str[1]);
            // The fields are copied into locals before the asynchronous call, so a later
            // right-click that overwrites them does not redirect the write.
            var rowProperty = property;
            var rowContext = dataContext;
            JobHelper.ChangeJobStatus(id, status, (ss) =>
            {
                // A true result writes the requested status, a JobStatusEnum result writes that
                // status instead, and any other result leaves the row unchanged.
                if (ss is bool && ((bool)ss) == true)
                {
                    // Writes to the row whose menu was clicked.
                    rowProperty.SetValue(rowContext, status, null);
                }
                else if (ss is JobHelper.JobStatusEnum)
                {
                    var contextMenuValue = (JobHelper.JobStatusEnum)ss;
                    rowProperty.SetValue(rowContext, (int)contextMenuValue, null);
                }
            });
        }

        private void DoubleClick_Click(object sender, MouseButtonEventArgs e)
        {
            // A double-click reuses the menu handler, so it acts on the selected row.
            OpenTaskCard_Click(sender, e);
        }
    }
}

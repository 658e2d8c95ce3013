/*
 * Deliberately produces different kinds of failure so the application's error handling can be
 * observed. While the page is shown, the App's ForceStandartErrorHandling flag is on, and leaving
 * the page turns it off. The buttons raise a plain client exception, one from a background task,
 * or one with a message the user types. Other buttons call the error domain context to provoke
 * server-side, stored-procedure, concurrency, deadlock or IO errors.
 */
#region Using Directives
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using Infrastructure.View;
using Infrastructure.View.UriMapper;
using WorkBook.Client.Controls;
using WorkBook.Server.Services.Development.Error;
using WorkBook.Server.Services.JobBook;

#endregion

namespace WorkBook.Client.Views.Development.Error
{
    [UriMapping("Development/Error/Main")]
    public partial class ErrorPage : BasePageView
    {
        // Domain contexts
        private readonly ErrorDomainContext errorDomainContext = new ErrorDomainContext();
        private readonly JobBookDomainContext domainContext = new JobBookDomainContext();

        public ErrorPage()
        {
            InitializeComponent();
        }

        protected override void OnNavigatedTo(NavigationEventArgs e)
        {
            ((App) Application.Current).ForceStandartErrorHandling = true;
            base.OnNavigatedTo(e);
        }

        protected override void OnNavigatedFrom(NavigationEventArgs e)
        {
            ((App) Application.Current).ForceStandartErrorHandling = false;
            base.OnNavigatedFrom(e);
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void ErrorPage_Completed(object sender, EventArgs e)
        {
        }

        private void normalException_OnClick(object sender, RoutedEventArgs e)
        {
            // Thrown synchronously on the UI thread from the click handler, with no local catch.
            throw new Exception("This is a normal exception");
        }

        private async void asyncException_OnClick(object sender, RoutedEventArgs e)
        {
            // Thrown on a thread-pool task; the await rethrows it in this async void handler, from
            // where it is raised on the UI synchronization context instead of reaching any caller.
            await System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    throw new Exception("Async exception");
                });
        }

        private void serverSideCodeException_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.ServerSideCodeErrorWithInnerException();
        }

        private void serverSideCodeMessage_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.ServerSideCodeMessage();
        }

        private void storedProcedureException_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.StoredProcedureError();
        }

        private void customClientSideException_OnClick(object sender, RoutedEventArgs e)
        {
            var input = new WorkBookMessageInputBox("Write your exception message");
            // The throw happens in the Closed handler, only after the user dismisses the box and
            // only when Result is not null, with the typed text as the message.
            input.Closed += (ss, ee) =>
                {
                    if (input.Result != null)
                    {
                        var message = input.Result;
                        throw new Exception(message);
                    }
                };
            input.ShowCustomMessageBox();
        }

        private void rowNotFound_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.ConrurrencyRecordNotFound();
        }

        private void rowChanged_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.ConcurrencyErrorModification();
           
        }

        private void makeDeadlock_OnClick(object sender, RoutedEventArgs e)
        {
            // Whatever MakeDeadlock returns is handed to a progress child window, which is shown
            // at once without waiting for it.
            var window = new OperationInProgressChildWindow(errorDomainContext.MakeDeadlock());
            window.Show();
        }

        private void ioException_OnClick(object sender, RoutedEventArgs e)
        {
            errorDomainContext.IOException();
        }
    }
}

/*
 * View whose button opens a new browser window at the address from basic setting 716, with a
 * server-issued GUID appended after '#'. It adds a trailing slash if needed and keeps IsBusy set
 * until the asynchronous GetGUID call returns. An empty setting or a failed navigation raises a
 * WorkBookMessageException with message 65010.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Todo;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
    public partial class TasksAwaitingClosure : BaseUserControlView
    {
        private string OpenExternalURI;
        FollowUpDomainContext domainContext = new FollowUpDomainContext();
        public TasksAwaitingClosure()
        {
            InitializeComponent();
            OpenExternalURI = EnumMessageBasicSettingHelper.GetBasicSetting(716);
        }

        private void GoToVersion9_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(OpenExternalURI))
            {
                IsBusy = true;
                if (!OpenExternalURI.Last().Equals('/'))
                {
                    OpenExternalURI += "/";
                }

                // Navigation waits for this server call to finish. Example: for a setting of
                // "x/app" and a returned value "g1", the window opens "x/app/#g1".
                InvokeOperation<string> getValue = domainContext.GetGUID();
                getValue.Completed += (ss, ee) =>
                {
                    var op = ss as InvokeOperation<string>;
                    string guid = op.Value;
                    try
                    {
                        HtmlPage.Window.Navigate(new Uri(OpenExternalURI + "#" + guid), "_blank");
                    }
                    catch
                    {
                        throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(65010));
                    }
                    IsBusy = false;
                };

            }
            else
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(65010));
            }


        }



        protected override void OnLoadData(bool isReload)
        {

        }
    }
}

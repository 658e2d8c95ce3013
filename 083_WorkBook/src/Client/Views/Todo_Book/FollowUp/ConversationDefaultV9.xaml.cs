/*
 * View whose button sends the browser to an external address, which is read once at construction
 * from basic setting 716. Before navigating, it makes sure the address ends with a slash. An empty
 * setting or a failed navigation becomes a WorkBookMessageException carrying message 65010.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Server.Services;
using WorkBook.Server.Services.Todo;

namespace WorkBook.Client.Views.Todo_Book.FollowUp
{
    public partial class ConversationDefaultV9 : BaseUserControlView
    {
        private string OpenExternalURI;
        public ConversationDefaultV9()
        {
            InitializeComponent();
            OpenExternalURI = EnumMessageBasicSettingHelper.GetBasicSetting(716);
           

        }



        private void GoToVersion9_Click(object sender, RoutedEventArgs e)
        {
            if (!string.IsNullOrEmpty(OpenExternalURI))
            {
                // The slash is appended to the field itself, so on later clicks it is already
                // there and is not added twice.
                if (!OpenExternalURI.Last().Equals('/'))
                {
                    OpenExternalURI += "/";
                }
                try
                {
                    HtmlPage.Window.Navigate(new Uri(OpenExternalURI));
                }
                catch
                {
                    throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(65010));
                }
                
            }
            else
            {
                throw new WorkBookMessageException(EnumMessageBasicSettingHelper.GetMessage(65010));
            }


        }

      

        /// <summary>
        /// The view loads nothing, so there is nothing to refresh here.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
           
        }
    }
}

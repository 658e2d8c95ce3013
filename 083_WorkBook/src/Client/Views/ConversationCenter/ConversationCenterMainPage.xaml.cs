/*
 * Hosts a conversation center control, mapped to the "ConversationCenterMain" URI and set up for
 * personal conversations of the system reference type. On each navigation the page reads the "id"
 * and "action" parameters to select a conversation or run a search, and it mirrors the control's
 * busy state onto the page's own IsBusy.
 */
using Infrastructure.View.Navigation;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.ConversationCenter
{
    using Infrastructure.View.UriMapper;
    using NavigateEventArgs = Infrastructure.View.Navigation.NavigateEventArgs;

    [UriMapping("ConversationCenterMain")]
	public partial class ConversationCenterMainPage : BasePageView
	{
	    public ConversationCenterMainPage()
	    {
	        NewLoadDataMethod = true;
	        InitializeComponent();
	        // MainConversationCenter is only available after InitializeComponent, so it is
	        // configured here.
	        MainConversationCenter.PersonalConversations = true;
	        MainConversationCenter.RefType = (Int32)Models.ConversationRefType.System;
	        MainConversationCenter.IsBusyPropertyChanged += MainConversationCenter_IsBusyPropertyChanged;
	        Navigated += ConversationCenterMainPage_Navigated;
	    }

        private void ConversationCenterMainPage_Navigated(object sender, NavigateEventArgs e)
        {
            int selectedConvId = 0;
            if (e.Parameters.ContainsKey("id"))
            {
                // A value that fails to parse, such as "id=abc", leaves selectedConvId at 0, and 0
                // is still passed on.
                int.TryParse(e.Parameters["id"], out selectedConvId);
                MainConversationCenter.SetCurrentConversation(selectedConvId);
            }
            // The comparison is case-sensitive, and an "id" plus "action=search" in one navigation
            // triggers both steps in order.
            if (e.Parameters.ContainsKey("action") && e.Parameters["action"] == "search")
            {
                MainConversationCenter.Search(e.Parameters);
            }
        }

        private void MainConversationCenter_IsBusyPropertyChanged(object sender, bool isBusy)
        {
            IsBusy = isBusy;
        }

        protected override void OnLoadData(LoadDataOperationArgs arg)
        {

        }
    }
}

/*
 * Dialog window for adding a tag to a conversation; apart from building its XAML content it has no
 * code of its own.
 */
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.ConversationCenter;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationAddTagChildWindow : WBChildWindow
    {
        public ConversationAddTagChildWindow()
        {
            InitializeComponent();
        }
    }
}

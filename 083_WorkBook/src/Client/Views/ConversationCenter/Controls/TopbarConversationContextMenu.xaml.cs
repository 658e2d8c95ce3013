/*
 * A context menu whose content is defined only by its XAML.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class TopbarConversationContextMenu : ContextMenu
    {
        public TopbarConversationContextMenu()
        {
            InitializeComponent();
        }
    }
}

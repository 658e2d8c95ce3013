/*
 * Code-behind for a popup control whose content is defined entirely in its XAML; it only loads
 * that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.ConversationCenter.Controls
{
    public partial class ConversationFileAttachmentPopup : UserControl
    {
        public ConversationFileAttachmentPopup()
        {
            InitializeComponent();
        }
    }
}

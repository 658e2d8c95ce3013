using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

// using WorkBook.SharedResources.Models; (namespace held by no part)

// using WorkBook.UI.Common.Dialog; (namespace held by no part)
using WorkBook.UI.Infrastructure.View;
using WorkBook.UI.Controls;
// using WorkBook.Client.Services; (namespace held by no part)
using WorkBook.SharedResources.Language;
using DevExpress.Xpf.RichEdit;
using DevExpress.Office;
namespace WorkBook.Client.Views.Development.TicketSystem
{
    public partial class MessageCtrl : Infrastructure.View.BaseUserControlView
    {
        public MessageCtrl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing to load; the text arrives through SetText.
        /// </summary>
        protected override void OnLoadData(bool isReload)
        {
           
        }

        /// <summary>
        /// Replaces the whole editor content with plain text, so any earlier formatting is lost.
        /// </summary>
        public void SetText(string text)
        {
            this.richEditControl.Text = text;
        }
    }
}

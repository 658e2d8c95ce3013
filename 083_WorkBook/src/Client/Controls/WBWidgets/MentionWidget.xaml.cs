/*
 * Shows comment mentions in a widget: the constructor binds the list box to a local observable
 * collection, and LoadData fetches mentions through a domain context and copies them into that
 * collection when the load completes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using WorkBook.UI.Controls.Widget;
using WorkBook.Server.Services.Comment;

namespace WorkBook.Client.Controls.WBWidgets
{
    public partial class MentionWidget : BaseWidget
    {
        private CommentDomainContext domainContext = new CommentDomainContext();
        private ObservableCollection<CommentMention> controlList = new ObservableCollection<CommentMention>();

        public MentionWidget()
        {
           
            WidgetName = "Mentions";
            InitializeComponent();
            ItemListBox.ItemsSource = controlList;
        }

       
        public override void LoadData()
        {
            // Emptying the context's entity set first keeps entities from an earlier load out of
            // the copy made in the completion handler.
            this.domainContext.CommentMentions.Clear();
            domainContext.Load(domainContext.GetCommentMentionsQuery()).Completed += (s, e) =>
            {
                // The bound list is refilled in place, so the list box shows the new mentions
                // without rebinding.
                controlList.Clear();
                foreach (var list in domainContext.CommentMentions)
                {
                    controlList.Add(list);
                }
            };
        }

    }
}

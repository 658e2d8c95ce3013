/*
 * Dialog that lets the user pick one standard note from a list and hands it back through
 * NoteInformation. The list box is bound to the domain context's note collection, which fills
 * asynchronously after a query ordered by SortIndex. OK, Enter and double-clicking a list entry
 * all go through CreateComment. Escape and Cancel close the dialog with a false result.
 */
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Helper;
// using WorkBook.Client.Views.JobManagement.Programming; (namespace held by no part)
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    public class PickActivityEventArgs
    {
        
        public PickActivityEventArgs() { }

        public int ID { get; set; }
        public int PhaseNum { get; set; }
        public int AID { get; set; }  
        public bool IsCompleted { get; set; }
    }
    
    public partial class IncludeComments
    {

        #region Constructor

        public IncludeComments()
        {
            InitializeComponent();
            // Bound before the load starts; the entity collection raises change notifications, so
            // entries appear once the asynchronous query completes.
            CommentListBox.ItemsSource = descriptionsDomainContext.wbStdDescriptions;
            // Load failures go to RIAHelper.HandleError; nothing here retries or closes the
            // dialog.
            descriptionsDomainContext.Load(descriptionsDomainContext.GetJobPriceStandardNoteQuery().OrderBy(x => x.SortIndex)).Completed += RIAHelper.HandleError;
            KeyDown += OnIncludeCommentsKeyDown;
        }

        #endregion

        #region Private Variables
        private readonly WbStdDescriptioinsDomainContext descriptionsDomainContext = new WbStdDescriptioinsDomainContext();
        
        #endregion

        #region Public Properties

        /// <summary>
        /// Null until a selection is confirmed, so callers should read it only after a true
        /// DialogResult.
        /// </summary>
        public wbStdDescription NoteInformation { get; set; }

        #endregion

        #region Event Handlers

        private void OnOKButtonlick(object sender, RoutedEventArgs e)
        {
            CreateComment();
        }

        /// <summary>
        /// Dectecting if the win child needs closing by hitting "Esc" or "Enter" button.
        /// </summary>
        private void OnIncludeCommentsKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Escape)
            {
                DialogResult = false;
            }
            else if (e.Key == Key.Enter)
            {
                CreateComment();
            }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        #endregion

        #region Private Method

        private void CreateComment()
        {
            NoteInformation = CommentListBox.SelectedItem as wbStdDescription;
            // With nothing selected the dialog stays open, so OK, Enter or a double-click without
            // a selection does nothing.
            if (NoteInformation != null)
            {
                DialogResult = true;
            }
        }

        private void OStackPanelLoaded(object sender, RoutedEventArgs e)
        {
            // Attaches the double-click handler to whichever element raised Loaded; senders that
            // are not UIElements get no handler.
            if (sender is UIElement)
            {
                var element = sender as UIElement;
                MouseDoubleClickHelper.AttachDoubleClick(element, OnCommentListBoxDoubleClick, false);
            }
        }

        private void OnCommentListBoxDoubleClick(object sender, MouseButtonEventArgs args)
        {
            CreateComment();
        }
        #endregion
    }
}

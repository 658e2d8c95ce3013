/*
 * Edits one resource's note and reports the edited text to the owner through NoteChange when the
 * text box loses focus. On focus, the current note id is copied into resourceId, which marks an
 * edit as in progress. Content that arrives during an edit is held in noteContent and applied only
 * after the edit has been reported.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.PipelineManagement;


namespace WorkBook.Client.Views.PipelineManagement.Control.Contact
{
    public partial class Note : BaseUserControlView
    {
        /// <summary>
        /// Stays -1 until SetNoteContent supplies a real id.
        /// </summary>
        int noteId = -1;
        int? resourceId = null;
        string noteContent = null;
        public delegate void PassParameters<T>(T parameters);
        public event PassParameters<Ress> NoteChange;
        public Note()
        {
            InitializeComponent();
            NoteTextBox.GotFocus += OnNoteTextBoxGotFocus;
        }

        void OnNoteTextBoxGotFocus(object sender, RoutedEventArgs e)
        {
            // Fixes which note the edit belongs to, so a SetNoteContent for another id during
            // typing does not redirect the save.
            resourceId = noteId;
        }

        public void SetNoteContent(int Id, string content)
        {
            // Null content is shown as empty text.
            content = content == null ? string.Empty : content;
            if (resourceId == null)
            {
                NoteTextBox.Text = content;
            }
            else
            {
                noteContent = content;
            }
            this.noteId = Id;
        }

        protected override void OnLoadData(bool isReload)
        {
        }

        private void OnNoteTextBoxLostFocus(object sender, RoutedEventArgs e)
        {
            TextBox temp = sender as TextBox;
            if (resourceId != null)
            {
                Ress ress = new Ress
                {
                    RessID = resourceId.Value,
                    Comment = temp.Text
                };
                // The event is raised without a null check, so a handler must be attached.
                NoteChange(ress);
                resourceId = null;
            }

            // Content held back during the edit replaces the text only after the edited text has
            // been sent.
            if (noteContent != null)
            {
                this.NoteTextBox.Text = noteContent;
                noteContent = null;
            }
        }
    }
}

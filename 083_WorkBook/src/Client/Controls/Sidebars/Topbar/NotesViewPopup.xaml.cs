/*
 * Shows a list of notes in a sidebar and opens a dialog for writing a new note, sized to the main
 * page. Note holds a timestamp and a text; the popup fills a plain List<Note> with three identical
 * entries and binds it to lstNote, and ReLoadData repeats that.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.UI.Controls;

using WorkBook.UI.Controls.Sidebars;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    /// <summary>
    /// Plain holder for one note; its defaults are DateTime's minimum value and an empty string.
    /// </summary>
    public class Note
    {
        public Note()
        {
            TimeNote = new DateTime();
            ContentNote = string.Empty;
        }

        public DateTime TimeNote { get; set; }
        public string ContentNote { get; set; }
    }

    public partial class NotesViewPopup : BaseSidebar
    {
        /// <summary>
        /// The list is never recreated, so each AddDummyData call appends to the existing entries.
        /// </summary>
        List<Note> noteDataContext = new List<Note>();
        public NotesViewPopup()
        {
            InitializeComponent();
            this.Header = this.sidebarHeader;
            this.Body = this.BodyGrid;

            AddDummyData();
            // List<Note> raises no change notifications, so the source is cleared and reassigned
            // to make the ListBox rebuild its items.
            this.lstNote.ClearValue(ListBox.ItemsSourceProperty);
            this.lstNote.ItemsSource = noteDataContext;
        }

        public override void ReLoadData()
        {
            // Each reload appends three more notes, e.g. 3 entries become 6 after the first
            // reload.
            AddDummyData();
            this.lstNote.ClearValue(ListBox.ItemsSourceProperty);
            this.lstNote.ItemsSource = noteDataContext;
        }

        private void CreateNewNote_Click(object sender, RoutedEventArgs e)
        {
            CreateNewNoteChildWindow dialog = new CreateNewNoteChildWindow();
            // The window is 20 units shorter than the main layout root and its text box 150
            // shorter, e.g. a 700-unit root gives 680 and 550.
            dialog.Height = MainPage.Instance.LayoutRoot.ActualHeight - 20;
            dialog.ContentTextBox.Height = MainPage.Instance.LayoutRoot.ActualHeight - 150;
            dialog.Show();
        }

        private void AddDummyData()
        {
            Note n;
            for (int i = 0; i < 3; i++)
            {
                n = new Note();
                n.TimeNote = new DateTime(2010, 6, 24, 14, 45, 0);
                n.ContentNote = "Lorem ipsum dotor sit amet, consectetur adipiscing elit. Suspendisse feugiat facillsis gravida. Cras scelerisque sodales interdum. Inter rhoncus erat ac nunc tempus gravida";
                noteDataContext.Add(n);
            }
        }
    }
}

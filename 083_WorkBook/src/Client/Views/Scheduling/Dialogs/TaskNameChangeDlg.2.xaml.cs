/*
 * A dialog whose Title property hides the inherited one and reads and writes the Title of cWindow
 * instead.
 */
using System.Windows;
using Workbook.SharedResources;

namespace WorkBook.Client.Views.Scheduling.Dialogs
{
    public partial class TaskNameChangeDlg
    {
        public TaskNameChangeDlg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because this is declared with new, setting Title through a base-class reference bypasses
        /// cWindow.
        /// </summary>
        public new string Title
        {
            get { return cWindow.Title; }
            set { cWindow.Title = value; }
        }
    }
}

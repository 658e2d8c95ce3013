/*
 * A child dialog that holds a single NewResId value and closes with DialogResult true on OK or
 * false on Cancel. It calls no services itself, so the id is only exposed through the property.
 */
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;


namespace WorkBook.Client.Views.Scheduling
{
    public partial class TaskResRemoveReplace : WBChildWindow
    {
        private int _newResId;

        /// <summary>
        /// Holds the id supplied through bindings and stays 0 until assigned.
        /// </summary>
        public int NewResId
        {
            get
            {
                return this._newResId;
            }

            set
            {
                this._newResId = value;

                this.NotifyPropertyChanged("newResId");
            }
        }

        public TaskResRemoveReplace()
        {
            InitializeComponent();
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}

/*
 * Lets the user collect tags into a tag control, with an auto-complete box filled from all stored
 * tags. Each non-empty name assigned to TagName is added to the control's Tags, and TagName then
 * resets to empty. OK and Cancel only set the dialog result; the caller reads the control's tags.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.UI.Controls.CustomControls;
using WorkBook.Server.Services.SchedulingBook.TaskList;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Controls.Tags
{
    public partial class AddTagToControlDlg : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        private string tagName;
        private TaskListDomainContext domainContext = new TaskListDomainContext();

        public string TagName
        {
            get
            {
                return this.tagName;
            }
            set
            {
                if (this.tagName != value)
                {
                    this.tagName = value;

                    this.NotifyPropertyChanged("TagName");
                    if (!String.IsNullOrEmpty(value))
                    {
                        this.tagControl.Tags.Add(value);
                    }

                    // Resetting re-enters the setter. "" differs from the name just set, so the
                    // property changes again but adds nothing, and the next nested call sees no
                    // change and stops. For example, setting "urgent" adds it and leaves TagName
                    // at "".
                    this.TagName = String.Empty;
                }
            }
        }

        public AddTagToControlDlg()
        {
            InitializeComponent();

            this.domainContext.Load(this.domainContext.GetTagsQuery()).Completed += (s, e) =>
            {
                this.wbAcbTags.ItemsSource = this.domainContext.Tags;
            };
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void tagControl_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Tab, Backspace and Delete are left unhandled; every other key is marked
            // handled.
            if (e.Key == Key.Tab)
            {
                e.Handled = false;
            }
            else if (e.Key == Key.Back)
            {
                e.Handled = false;
            }
            else if (e.Key == Key.Delete)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }    
    }
}

// using Infrastructure.SL.Controls.Extensions; (namespace held by no part)
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Controls
{
    public partial class TaskPreferencesDlg : WBChildWindow
    {
        /// <summary>
        /// Only loads the XAML-defined content; the dialog adds no logic of its own beyond what
        /// WBChildWindow provides.
        /// </summary>
        public TaskPreferencesDlg()
        {
            this.InitializeComponent();
        }
    }
}

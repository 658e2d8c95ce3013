using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Views.FinanceAdministration.Daily.Import
{
    public partial class Script : ChildWindow
    {
        public Script()
        {
            InitializeComponent();
        }

        /// <summary>The script dialog of one import specification (the data import window opens it so).</summary>
        public Script(int importId) : this()
        {
            ImportId = importId;
        }

        /// <summary>The import specification the script is entered for.</summary>
        public int ImportId { get; private set; }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the ChildWindow, and the caller reads true or false when
            // it closes.
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void textBox1_Loaded(object sender, RoutedEventArgs e)
        {
            // Selecting all the text lets typing replace any preset script at once.
            textBox1.Focus();
            textBox1.SelectAll();
        }

    }
}

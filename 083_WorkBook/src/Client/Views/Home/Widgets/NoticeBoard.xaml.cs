/*
 * Floating widget that only loads its XAML and saves no settings.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Views.Home.Widgets
{
    public partial class NoticeBoard : FloatableWindow
    {
        public NoticeBoard()
        {
            InitializeComponent();
        }

        public override void SaveSetting()
        {
        }
    }
}

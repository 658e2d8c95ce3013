/*
 * Floating window with no logic beyond building its XAML content; SaveSetting stores nothing.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Views.Widgets
{
    public partial class Reminders : FloatableWindow
    {
        #region Constructors
        public Reminders()
        {
            InitializeComponent();
        }
        #endregion

        #region Public methods
        public override void SaveSetting()
        {
        }
        #endregion
    }
}

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    #region Using Statements

    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;

    using WorkBook.Client.Controls.CustomChildWindow;
    // using WorkBook.UI.Controls.Input.WorkBookInputControls; (namespace held by no part)
    // using WorkBook.UI.Controls.Validators; (namespace held by no part)
    #endregion

    public partial class CreateNewResourceDlg : WBChildWindow
    {
        public CreateNewResourceDlg()
        {
			// The dialog layout holds only an empty grid, so this window opens with no input
			// fields.
			InitializeComponent();
        }
    }
}

/*
 * User control that only builds its XAML content; its OnLoadData override is empty, so neither a
 * first load nor a reload fetches data here.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.SharedResources;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.Selvovo.ContactInformation
{
    public partial class Main : BaseUserControlView
    {
        public Main()
        {
            InitializeComponent();
        }

        #region LoadData
        protected override void OnLoadData(bool isReload)
        {
            
        }
        #endregion
    }
}

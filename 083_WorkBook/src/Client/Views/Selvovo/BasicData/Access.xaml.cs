/*
 * Constructs a basic-data view whose layout comes entirely from its XAML through
 * InitializeComponent; the load override does nothing, so a load or reload request changes nothing
 * here.
 */
#region Imported Namespaces

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
using Infrastructure.View;
// using WorkBook.Client.ServiceAgent.Selvovo.BasicData; (namespace held by no part)
using WorkBook.Server.Services.Selvovo;

#endregion

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class Access : BaseUserControlView
    {
        public Access()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
       
    }
}

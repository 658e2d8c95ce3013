/*
 * Builds the XAML-declared layout on construction and, like Access and Other, ignores load and
 * reload requests because its load override has no body.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View;
// using WorkBook.Client.ServiceAgent.Selvovo.BasicData; (namespace held by no part)

namespace WorkBook.Client.Views.Selvovo.BasicData
{
    public partial class General : BaseUserControlView
    {
        public General()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
        }
    }
}

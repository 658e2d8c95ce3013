/*
 * Code-behind for the page mapped to Finance/Periods; it builds its XAML component and does
 * nothing more.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Infrastructure.View.UriMapper;

// using WorkBook.Resources.Resources_Views; (namespace held by no part)

namespace WorkBook.Client.Views.Finance
{
    [UriMapping("Finance/Periods")]
    public partial class Periods : Infrastructure.View.BasePageView
    {
        public Periods()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Empty override: a data load or reload runs no code here.
        /// </summary>
        protected override void OnLoadData(bool isLoadData)
        {
        }
    }
}

/*
 * Code-behind for the page that carries the UriMapping "Finance/AnalysePostings". Its constructor
 * builds the UI from markup, and its OnLoadData override does nothing with isLoadData.
 */
namespace WorkBook.Client.Views.Finance {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    using Infrastructure.View.UriMapper;
    
    
    [UriMapping("Finance/AnalysePostings")]
    public partial class AnalysePostings :  Infrastructure.View.BasePageView
    {
        public AnalysePostings()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isLoadData)
        {
        }


    }
}

/*
 * User control whose load fills the list lolbox with five Lalala items built in code, each styled
 * with the Timereg resource.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.Home.SimpleTaskView.Sidebar
{
    public partial class StreamSidebarCtrl : Infrastructure.View.BaseUserControlView
    {
        public StreamSidebarCtrl()
        {
            NewLoadDataMethod = true;
            InitializeComponent();
        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                // Item i gets a name ending in i and text ending in i*5, so items 0 to 4 carry 0,
                // 5, 10, 15 and 20. Each load adds five more items without clearing the list.
                var ll = new Lalala { RessName = "Jordan " + i, Text1 = "Lalalalala" + (i * 5), Style = Resources[ "Timereg" ] as Style };
                lolbox.Items.Add(ll);
            }
        }

       
    }

    /// <summary>
    /// ListBoxItem that carries two plain strings for the Timereg style to show; setting them
    /// raises no change notification.
    /// </summary>
    public class Lalala : ListBoxItem
    {
        public string RessName { get; set; }

        public string Text1 { get; set; }
    }
}

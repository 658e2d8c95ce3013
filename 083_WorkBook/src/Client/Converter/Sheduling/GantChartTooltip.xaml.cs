/*
 * A user control for a Gantt chart tooltip whose header text is read and written through a text
 * box declared in its XAML.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Converter.Sheduling
{
    public partial class GantChartTooltip : UserControl
    {
        /// <summary>
        /// This works only after InitializeComponent has created headerTextbox.
        /// </summary>
        public string HeaderText  {
            get 
            {
                return headerTextbox.Text;
            }
            set
            {
                headerTextbox.Text = value;
            }
        }

         public GantChartTooltip()
        {
            InitializeComponent();
        }

    }
}

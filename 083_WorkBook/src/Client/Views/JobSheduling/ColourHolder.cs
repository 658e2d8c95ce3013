/*
 * Plain data holder pairing an index, id and caption with a solid colour brush.
 */
using System.Windows.Media;

namespace WorkBook.Client.Views.JobSheduling
{
    public class ColourHolder
    {
        public int Index { get; set; }
        public int Id { get; set; }
        public string Caption { get; set; }
        public SolidColorBrush Color { get; set; }
    }
}

/*
 * Declares an empty sealed Grid subclass and Coordinate, an X and Y pair of doubles fixed by its
 * constructor.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CommonControls
{
    public sealed class FloatableWindowManager : Grid
    {
    }

    public class Coordinate
    {
        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }
        public double X { get; private set; }
        public double Y { get; private set; }
    }
}

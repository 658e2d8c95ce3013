/*
 * Static helpers for the UI layer: message boxes, one-line data bindings, running-sum lookups over
 * arrays, rectangle tests, and color math that feeds the brush builders. The color methods build
 * on each other. The brush builders call BrightColor and DimColor, ModifyColor goes through
 * ColorToHex, HexToInt64 and HexToColor, and GetCalendarColor parses a palette entry with
 * HexToColor. Popup placement and the boundary test both measure against the application's root
 * visual. No state is kept between calls, and RandomColor and RandomColor2 each create a fresh
 * Random.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Controls.Primitives;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Controls;
namespace MimeFen.Core
{
    public static class CoreHelper
    {
        public static void ErrorMsg(string message)
        {
            MessageBox.Show(message, "SilverScheduler", MessageBoxButton.OK);
        }

        public static void FeatureNotReady() 
        {
            MessageBox.Show("The feature you tried to execute is not yet ready!", "SilverScheduler", MessageBoxButton.OK);
        }

        public static void BindObject(object source, string sourcePropertyName, FrameworkElement target, DependencyProperty dp)
        {
            BindObject(source, sourcePropertyName, target, dp, BindingMode.OneWay);
        }

        /// <summary>
        /// Creates a Binding on the named property path of source and attaches it to dp on target.
        /// The path is resolved by the binding engine and is not checked here.
        /// </summary>
        public static void BindObject(object source, string sourcePropertyName, FrameworkElement target, DependencyProperty dp, BindingMode mode)
        {
            Binding b = new Binding(sourcePropertyName);
            b.Mode = mode;
            b.Source = source;
            target.SetBinding(dp, b);
        }
        public static double MulDiv(double value, double multiplyer, double divider)
        {
            double result = 0;
            // A zero divider gives 0 rather than the infinity or NaN of double division. For
            // example, MulDiv(10, 3, 0) is 0 and MulDiv(10, 3, 4) is 7.5.
            if (divider == 0)
            {
                return 0;
            }
            result = (value * multiplyer / divider);
            return result;
        }

        /// <summary>
        /// Sorts by a property named in sortExpression, as in "Name" or "Name desc". It builds the
        /// lambda x =&gt; (object)x.Property and runs OrderBy through AsQueryable. The values are
        /// compared as object, so they must be comparable when the result is enumerated. If T has
        /// no such property, Expression.Property throws ArgumentException and the unsorted source
        /// is returned.
        /// </summary>
        public static IEnumerable<T> Sort<T>(this IEnumerable<T> source, string sortExpression)
        {
            string[] sortFields = sortExpression.Split(' ');
            ParameterExpression paramterExpression = System.Linq.Expressions.Expression.Parameter(typeof(T), string.Empty);
            try
            {
                MemberExpression memberExpression = System.Linq.Expressions.Expression.Property(paramterExpression, sortFields[0]);
                Expression<Func<T, object>> orderbyExpression = System.Linq.Expressions.Expression.Lambda<Func<T, object>>(System.Linq.Expressions.Expression.Convert(memberExpression, typeof(object)), new ParameterExpression[] { paramterExpression });
                // Only the second word counts, and only "desc" in any letter case chooses
                // descending order; "asc" or any other word sorts ascending.
                if (sortFields.Length > 1 && sortFields[1].Equals("desc", StringComparison.CurrentCultureIgnoreCase))
                    return source.AsQueryable().OrderByDescending(orderbyExpression);
                return source.AsQueryable().OrderBy(orderbyExpression);

            }
            catch (ArgumentException)
            {
                return source;
            }
        }

        /// <summary>
        /// Returns the index at which the running total first reaches sumValue, or -1 when sumValue
        /// is negative or above the total. For example, with values {2, 3, 5} and sumValue 4, the
        /// totals are 2 then 5, giving 1. sumValue 5 also gives 1 because the test is &gt;=, and
        /// sumValue 0 gives 0. An empty array always gives -1.
        /// </summary>
        public static int IndexOfSum(double sumValue, double[] values)
        {
            if (sumValue < 0)
            {
                return -1;
            }
            if (sumValue > values.Sum())
            {
                return -1;
            }
            double sumResult = 0;
            for (int x = 0; x < values.Count(); x++)
            {
                sumResult += values[x];
                if (sumResult >= sumValue)
                {
                    return x;
                }
            }
            return -1;
        }

        /// <summary>
        /// Sums from startIndex through lastIndex inclusive, with lastIndex clamped to the last
        /// element. For example, {1, 2, 3, 4} with range 1..9 clamps to 3 and gives 9. A negative
        /// start, or a start beyond lastIndex, gives 0.
        /// </summary>
        public static double SumDoubleArray(double[] values, int startIndex, int lastIndex)
        {
            double r = 0;
            if (startIndex < 0)
            {
                return 0;
            }
            lastIndex = Math.Min(lastIndex, values.Length - 1);
            for (int x = startIndex; x < lastIndex + 1; x++)
            {
                r += values[x];
            }
            return r;
        }


        /// <summary>
        /// All four edges count as inside.
        /// </summary>
        public static bool PtInRect(Point point, Rect rect)
        {
            return (point.X >= rect.Left && point.X <= rect.Right && point.Y >= rect.Top && point.Y <= rect.Bottom);
        }

        /// <summary>
        /// Rect is a struct, so Intersect changes only this method's copy and the caller's rect1
        /// stays as it was.
        /// </summary>
        public static bool RectsIntersect(Rect rect1, Rect rect2)
        {
            rect1.Intersect(rect2);
            return !rect1.IsEmpty;
        }

        /// <summary>
        /// Only Width and Height change, so Left and Top stay fixed and the rect grows right and
        /// down. Clamping at 0 keeps the sizes from going negative.
        /// </summary>
        public static void InflateRect(ref Rect rect, double widthDelta, double heightDelta)
        {
            rect.Height = Math.Max(0, rect.Height + heightDelta);
            rect.Width = Math.Max(0, rect.Width + widthDelta);

        }

        public static bool EmptyColor(Color color)
        {
            // Channels are bytes and can't be negative, so the sum is zero only for all-zero
            // (transparent black).
            return (color.A + color.B + color.G + color.R == 0);
        }

        /// <summary>
        /// Keeps RGB and sets alpha to 255 minus washValue. For example, 55 gives alpha 200, and
        /// 255 or more gives 0. A negative washValue pushes alpha past 255, and Convert.ToByte
        /// throws.
        /// </summary>
        public static Color WashColor(Color baseColor, int washValue)
        {
            byte r = baseColor.R;
            byte g = baseColor.G;
            byte b = baseColor.B;
            Color newColor = Color.FromArgb(Convert.ToByte(Math.Max(0, 255 - washValue)), r, g, b);
            return newColor;
        }

        /// <summary>
        /// Adds brightValue to each RGB channel, capped at 255, and makes the result opaque. For
        /// example, (200, 100, 50) with 70 becomes (255, 170, 120).
        /// </summary>
        public static Color BrightColor(Color baseColor, int brightValue)
        {
            byte r = baseColor.R;
            byte g = baseColor.G;
            byte b = baseColor.B;
            byte r2 = Convert.ToByte(Math.Min(255, r + brightValue));
            byte g2 = Convert.ToByte(Math.Min(255, g + brightValue));
            byte b2 = Convert.ToByte(Math.Min(255, b + brightValue));
            Color color = Color.FromArgb(255, r2, g2, b2);
            return color;
        }

        /// <summary>
        /// Subtracts dimValue from each RGB channel, floored at 0, and also forces alpha to 255.
        /// </summary>
        public static Color DimColor(Color baseColor, int dimValue)
        {
            byte r = baseColor.R;
            byte g = baseColor.G;
            byte b = baseColor.B;
            byte r2 = Convert.ToByte(Math.Max(0, r - dimValue));
            byte g2 = Convert.ToByte(Math.Max(0, g - dimValue));
            byte b2 = Convert.ToByte(Math.Max(0, b - dimValue));
            Color color = Color.FromArgb(255, r2, g2, b2);
            return color;
        }

        /// <summary>
        /// Picks a named color by reflecting over the public static properties of Colors.
        /// </summary>
        public static Color RandomColor2()
        {
            Random r = new Random();
            PropertyInfo[] infos = typeof(Colors).GetProperties();
            string propertyName = infos[r.Next(0, infos.Count() - 1)].Name;
            Color result = (Color)typeof(Colors).GetProperty(propertyName).GetValue(null, null);
            Color color = result;
            return color;
        }

        /// <summary>
        /// Same selection as RandomColor2, but with the caller's Random, so one generator can be
        /// reused across calls.
        /// </summary>
        public static Color RandomColor(Random rd)
        {
            PropertyInfo[] infos = typeof(Colors).GetProperties();
            string propertyName = infos[rd.Next(0, infos.Count() - 1)].Name;
            Color result = (Color)typeof(Colors).GetProperty(propertyName).GetValue(null, null);
            Color color = result;
            return color;
        }

        /// <summary>
        /// Returns an opaque color with random RGB channels from a fresh Random.
        /// </summary>
        public static Color RandomColor()
        {
            Random r = new Random();
            Color color = Color.FromArgb(255, (byte)r.Next(0, 255), (byte)r.Next(0, 255), (byte)r.Next(0, 255));
            return color;
        }
        public static Color RandomArgColor(Random r)
        {
            Color color = Color.FromArgb(255, (byte)r.Next(0, 255), (byte)r.Next(0, 255), (byte)r.Next(0, 255));
            return color;
        }

        public static T NumToEnum<T>(int number)
        {
            // T must be an enum type or Enum.ToObject throws. A number with no named member still
            // converts.
            T result = (T)Enum.ToObject(typeof(T), number);
            return result;
        }

        /// <summary>
        /// Accepts only "#AARRGGBB": the string must start with # and be nine characters long. The
        /// alpha digits at positions 1-2 are skipped, and alpha comes from opacity instead, so 0.5
        /// gives 128. Any other form, "#RRGGBB" included, returns white.
        /// </summary>
        public static Color HexToColor(string hexString, double opacity)
        {
            int alpha = (byte)Convert.ToInt32(255 * opacity);
            int r = 0;
            int g = 0;
            int b = 0;
            Color color;
            if (hexString.StartsWith("#") && hexString.Length == 9)
            {
                r = HexToInt(hexString.Substring(3, 2));
                g = HexToInt(hexString.Substring(5, 2));
                b = HexToInt(hexString.Substring(7, 2));
                color = Color.FromArgb((byte)alpha, (byte)r, (byte)g, (byte)b);
            }
            else
            {
                color = Colors.White;
            }
            return color;
        }

        public static Color HexToColor(string hexString)
        {
            Color color = HexToColor(hexString, 1.0);
            return color;
        }

        public static long HexToInt64(string hexString)
        {
            // Removes every # and parses the rest as base 16; digits that aren't hex make Convert
            // throw.
            if (hexString.StartsWith("#"))
            {
                hexString = hexString.Replace("#", "");
            }
            long r = System.Convert.ToInt64(hexString, 16);
            return r;
        }

        public static int HexToInt(string hexString)
        {
            if (hexString.StartsWith("#"))
            {
                hexString = hexString.Replace("#", "");
            }
            int r = System.Convert.ToInt16(hexString, 16);
            return r;
        }

        /// <summary>
        /// Treats the color as the number AARRGGBB, adds delta, and parses the result back. A carry
        /// spills into the next channel, and HexToColor replaces the alpha with full opacity. A
        /// result that isn't exactly eight hex digits, such as a negative sum, comes back white.
        /// For example, #FF102030 with delta 1 gives #FF102031.
        /// </summary>
        public static Color ModifyColor(Color color, int delta)
        {
            string hex = ColorToHex(color);
            long c = HexToInt64(hex);
            c += delta;
            string newColorString = "#" + c.ToString("X");
            Color newColor = HexToColor(newColorString);
            return newColor;
        }

        public static string ColorToHex(Color actColor)
        {
            // Always nine characters: # plus two uppercase hex digits each for A, R, G and B,
            // which is the form HexToColor accepts.
            string hexColor = "#" +
              actColor.A.ToString("X2") + 
                                actColor.R.ToString("X2") +
                                actColor.G.ToString("X2") +
                                actColor.B.ToString("X2");
            return hexColor;
        }

        public static GradientBrush GradientBrushOfColor(Color color)
        {
            // A vertical two-stop gradient from the color brightened by 70 at the top to the color
            // itself at the bottom.
            LinearGradientBrush b = new LinearGradientBrush();
            GradientStop s1 = new GradientStop();
            s1.Color = BrightColor(color, 70);
            s1.Offset = 0;
            b.GradientStops.Add(s1);
            GradientStop s2 = new GradientStop();
            s2.Color = color;
            s2.Offset = 1;
            b.GradientStops.Add(s2);
            b.StartPoint = new Point(0, 0);
            b.EndPoint = new Point(0, 1);
            return b;
        }

        /// <summary>
        /// Five stops give a lighter first half, a darker band from 0.5 to 0.55, and a lighter end.
        /// The change at 0.45-0.5 is nearly a step. Orientation chooses top-to-bottom or
        /// left-to-right.
        /// </summary>
        public static GradientBrush GlassBrushOfColor(Color color, System.Windows.Controls.Orientation orientation)
        {
            LinearGradientBrush b = new LinearGradientBrush();
            b.StartPoint = new Point(0, 0);
            if (orientation == System.Windows.Controls.Orientation.Vertical)
            {
                b.EndPoint = new Point(0, 1);
            }
            else
            {
                b.EndPoint = new Point(1, 0);
            }
            // Stops 1, 2 and 5 brighten the color after dimming it by 25, so a channel of 100
            // becomes 125, 105 and 115. Stops 3 and 4 dim the original directly, giving 90 and 92.
            Color baseColor = DimColor(color, 25);
            GradientStopCollection stops = new GradientStopCollection();
            GradientStop s1 = new GradientStop();
            s1.Offset = 0;
            s1.Color = BrightColor(baseColor, 50);
            GradientStop s2 = new GradientStop();
            s2.Offset = 0.45;
            s2.Color = BrightColor(baseColor, 30);
            GradientStop s3 = new GradientStop();
            s3.Offset = 0.5;
            s3.Color = DimColor(color, 10);
            GradientStop s4 = new GradientStop();
            s4.Offset = 0.55;
            s4.Color = DimColor(color, 8);
            GradientStop s5 = new GradientStop();
            s5.Offset = 1;
            s5.Color = BrightColor(baseColor, 40);
            stops.Add(s1);
            stops.Add(s2);
            stops.Add(s3);
            stops.Add(s4);
            stops.Add(s5);
            b.GradientStops = stops;
            return b;
        }

        public static GradientBrush GlassBrushOfColor(Color color)
        {
            GradientBrush brush = GlassBrushOfColor(color, System.Windows.Controls.Orientation.Vertical);
            return brush;
        }

        public static SolidColorBrush BorderBrushOfColor(Color color)
        {
            // The border is the color dimmed by 60 and made opaque.
            SolidColorBrush b = new SolidColorBrush(DimColor(color, 60));
            return b;
        }

        /// <summary>
        /// Sets the popup offsets to coords, pulled left or up so a popup of the given size ends at
        /// the root visual's right or bottom edge. For example, with root width 800, size 200 and X
        /// 700, X becomes 600. A popup wider than the root gets a negative offset.
        /// </summary>
        public static void PositionPopup(Popup popup, Point coords, Size size, FrameworkElement relativeElement, FrameworkElement parentBoundry)
        {
            Point topLeft = new Point(0, 0);
            UIElement boundryRect = Application.Current.RootVisual;
            if (boundryRect != null)
            {
                if (size.Width + coords.X > boundryRect.RenderSize.Width)
                {
                    coords.X = (boundryRect.RenderSize.Width - size.Width);
                }
                if (size.Height + coords.Y > boundryRect.RenderSize.Height)
                {
                    coords.Y = (boundryRect.RenderSize.Height - size.Height);
                }
            }
            popup.HorizontalOffset = coords.X;
            popup.VerticalOffset = coords.Y;
        }

        public static bool IsDevMode()
        {
            // Reflects whether a debugger is attached, not the build configuration.
            return System.Diagnostics.Debugger.IsAttached;
        }

        public static bool IsDesignMode
        {
            get
            {
                // GetIsInDesignMode needs an element, so a throwaway ContentControl is created to
                // query the designer flag.
                return DesignerProperties.GetIsInDesignMode(new ContentControl());
            }
        }


        public static FrameworkElement GetApplicationRootVisual()
        {
            FrameworkElement rootFrameworkElement = null;
            // Null when there is no root visual yet or it isn't a FrameworkElement.
            rootFrameworkElement = Application.Current.RootVisual as FrameworkElement;
            return rootFrameworkElement;
        }

        public static List<string> EnumStringsToList(string[] enumStrings)
        {
            List<string> names = new List<string>();
            foreach (string s in enumStrings)
            {
                // Every comma becomes a space before trimming, so "Red," becomes "Red" and inner
                // commas turn into spaces.
                names.Add(s.Replace(',', ' ').Trim());
            }
            return names;
        }

        public static string AddOrdinal(int num)
        {
            string result;
            // Endings 11, 12 and 13 (also 111, 212 and so on) take "th" before the last-digit rule
            // is applied: 22 gives 22nd, 112 gives 112th, and 101 gives 101st. For negatives, %
            // yields a negative remainder, so every negative number gets "th".
            switch (num % 100)
            {
                case 11:
                case 12:
                case 13:
                    result = num.ToString() + "th";
                    break;
                default:
                    switch (num % 10)
                    {
                        case 1:
                            result = num.ToString() + "st";
                            break;
                        case 2:
                            result = num.ToString() + "nd";
                            break;
                        case 3:
                            result = num.ToString() + "rd";
                            break;
                        default:
                            result = num.ToString() + "th";
                            break;
                    }
                    break;
            }
            return result;
        }
        /// <summary>
        /// Maps both elements into root-visual coordinates and checks that two child corners lie
        /// inside the parent's bounds, edges included. The corners are the top-left and the point
        /// at the right edge, top plus child height. Returns false when there is no root visual or
        /// the parent has no size yet.
        /// </summary>
        public static bool IsInsideControlBoundry(FrameworkElement parent, FrameworkElement child)
        {
            bool r = false;
            FrameworkElement rootFrameworkElement = null;
            rootFrameworkElement = GetApplicationRootVisual();
            if ((rootFrameworkElement != null) && (parent.ActualWidth > 0) && (parent.ActualHeight > 0))
            {
                GeneralTransform gt = parent.TransformToVisual(rootFrameworkElement);
                Rect transformedRect = gt.TransformBounds(new Rect(0, 0, parent.ActualWidth, parent.ActualHeight));
                gt = child.TransformToVisual(rootFrameworkElement);
                Rect transformedPopupRect = gt.TransformBounds(new Rect(0, 0, child.ActualWidth, child.ActualHeight));
                r = CoreHelper.PtInRect(new Point(transformedPopupRect.Left, transformedPopupRect.Top), transformedRect) && CoreHelper.PtInRect(new Point(transformedPopupRect.Right, transformedPopupRect.Top + child.ActualHeight), transformedRect);
            }
            return r;
        }

        /// <summary>
        /// Builds a new array on each call, so callers may change it freely. The 42 entries are
        /// "#AARRGGBB" strings that HexToColor parses.
        /// </summary>
        public static string[] CalendarColors()
        {
            string[] c = new string[]{"#FFF1E3B9","#FFA8C3C2","#FFBACAB2","#FFDE9E9E","#FF7D6385","#FFE1CCE7","#FF705B40",
            "#FFF1914D","#FFA1BA89","#FFB8C2AE","#FFB1AEC2","#FFAEBFC2","#FF6E656E","#FF41766F","#FF416076","#FF416A76","#FF764641",
            "#FFD8DAC8","#FF4F524B","#FF894866","#FFCACEC2","#FFDECB85","#FFE0E4EB","#FF808BA5","#FF505A70","#FF993A36","#FF636E65",
            "#FFE9D69F","#FF7C7466","#FFE9CF9F","#FFEBC57E","#FFFFF4BC","#FFF19572","#FF6B6A6E","#FFABABAD","#FF3C3B3D","#FFB4681A",
            "#FF806040","#FF625241","#FF737A72","#FFC9D4AF","#FF91A4B1"};
            return c;
        }

        public static Color GetCalendarColor(int index)
        {
            // index must be 0 to 41; anything else throws on the array access, and there is no
            // wrap-around.
            Color r = HexToColor(CalendarColors()[index]);
            return r;
        }

    }
}

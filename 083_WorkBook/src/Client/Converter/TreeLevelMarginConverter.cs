namespace WorkBook.Client.Converter
{
    using System;
    using System.Windows.Data;

    /// <summary>
    /// Converter for setting the wanted margin of tree item in the treebrowsercontrol.
    /// This will indent the treeitems in the treebrowser in different levels.
    /// </summary>
    public class TreeLevelMarginConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Converts the treelevelvalue to a margin to set to specific level in a tree
        /// </summary>
        public object Convert(object value,
                               Type targetType,
                               object parameter,
                           System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The tree level must be an integer, or int.Parse throws.
                int id = int.Parse(value.ToString());

                string result = string.Empty;

                if (parameter != null)
                {
                    switch (parameter.ToString())
                    {
                        // The menu list uses 10 pixels of indent per level plus 2 pixels top and
                        // bottom, for levels 0 to 2 only.
                        case "MenuListView":
                            switch (id)
                            {
                                case 0: return result = "0,2,0,2";
                                case 1: return result = "10,2,0,2";
                                case 2: return result = "20,2,0,2";
                                default: break;
                            }

                            break;
                    }
                }

                // Other views, and menu levels above 2, fall through to a left margin only.
                switch (id)
                {
                    case 0: return result = "0,0,0,0";
                    case 1: return result = "10,0,0,0";
                    case 2: return result = "20,0,0,0";
                }

                if (id == 0)
                {
                    result = "0,0,0,0";
                }
                else
                {
                    // Appends a zero to the level, so level 3 gives "30,0,0,0", which is 10 pixels
                    // per level.
                    result = id.ToString() + "0,0,0,0";
                }

                return result;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

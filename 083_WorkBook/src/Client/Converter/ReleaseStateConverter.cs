/*
 * Turns a release-level name given as the binding parameter into a Visibility, showing an element
 * only to users whose release state is at least that level. The levels rank as public 1, beta 2,
 * alpha 3, demo 4 and all 5. The name "development" instead follows whether the build is a debug
 * build.
 */
using System;
using System.Windows.Data;
using System.Windows;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Converter {
    public class ReleaseStateConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            int nrVal = 0;
            // This is read on every conversion, so the current user must already be set on
            // WebContext.
            int userValue = WebContext.Current.User.UserReleaseState;

            // The parameter is required, since null has no ToString. Matching ignores case, so
            // "Beta" equals "beta".
            switch (parameter.ToString().ToLower()) {
                case "public":
                    {
                        nrVal = 1;
                        break;
                    }
                case "beta":
                    {
                        nrVal = 2;
                        break;
                    }
                case "alpha":
                    {
                        nrVal = 3;
                        break;
                    }
                case "demo" :
                    {
                        nrVal = 4;
                        break;
                    }
                case "all":
                    {
                        nrVal = 5;
                        break;
                    }

                // This case ignores the user's release state entirely.
                case "development":
                    {
                        if (DevelopmentHelper.IsDebugBuild())
                        {
                            return Visibility.Visible;
                        }
                        else
                        {
                            return Visibility.Collapsed;
                        }
                    }


                default:
                    {
                        // Any unknown name is treated like "public".
                        nrVal = 1;
                        break;
                    }
            }

            // For example, "alpha" gives 3: a user state of 2 collapses the element, while a state
            // of 3 or more shows it.
            if (nrVal > userValue) {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            throw new NotImplementedException();
        }
    }
}

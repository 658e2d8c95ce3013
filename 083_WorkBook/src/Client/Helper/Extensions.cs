/*
 * Extension methods for a Silverlight client that do several jobs: parse and rewrite text typed
 * into text boxes, attach error states to controls through a CustomValidation binding, and keep
 * the column layouts of two DataGrids in step. They also marshal work onto a Dispatcher, export a
 * GanttControl to a project XML file, and turn EntitySet filters off and back on. Two static
 * collections hold state that is shared across calls. awaitingBeginInvoke records dispatched
 * actions that have not yet run. activePagedCollectionViews links each EntitySet to the views made
 * by ToPagedCollectionView, and SetPagedCollectionFilter later reads and prunes it. SetValidation
 * has to run before RaiseValidationError or ClearValidationError can find anything to change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Threading;
using System.Windows.Threading;
using System.Reflection;
using WorkBook.Client.Controls;
using System.IO;
using RadiantQ.ProjectModel;
using RadiantQ.Windows.Controls.Gantt;
using System.Text.RegularExpressions;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using System.Globalization;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// The class holds no instance state; the only shared state is the two static collections
    /// further down, which every caller in the process uses.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Split the string in parts.
        /// </summary>
        /// <param name="s">
        /// The string.
        /// </param>
        /// <param name="partLength">
        /// Length of the part.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable"/>.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public static System.Collections.Generic.IEnumerable<string> SplitInParts(this string s, int partLength)
        {
            // Because the method uses yield return, these argument checks run only when the caller
            // first enumerates the result, not when it calls the method.
            if (s == null)
                throw new ArgumentNullException("s");
            if (partLength <= 0)
                throw new ArgumentException("Part length has to be positive.", "partLength");

            // The final part takes whatever is left. For example, "abcdefg" with a partLength of 3
            // gives "abc", "def", "g". An empty string gives no parts.
            for (var i = 0; i < s.Length; i += partLength)
                yield return s.Substring(i, Math.Min(partLength, s.Length - i));
        }

        public static bool ToBool(this string text)
        {
            // Null and empty text give false.
            bool output = false;

            if (!string.IsNullOrEmpty(text))
            {
                // Only "false" (in any letter case) and "0", each ignoring surrounding whitespace,
                // count as false. Any other text, such as "no", gives true.
                output = ((text.ToLower().Trim() != "false") && (text.Trim() != "0"));
            }

            return output;
        }

        /// <summary>
        /// The element's error state lives in a new CustomValidation object that is reached through
        /// a binding. On most elements that binding takes over the Tag property. On a DatePicker it
        /// takes over SelectedDate instead. RaiseValidationError and ClearValidationError later
        /// find that same binding on the same property.
        /// </summary>
        public static void SetValidation(this FrameworkElement frameworkElement, string message)
        {
            var validationSource = new CustomValidation(message);

            // The binding reports exceptions thrown while a value is written to the source as
            // validation errors on the element. That is why the two validation helpers below
            // change a flag and then call UpdateSource.
            var binding = new Binding("ValidationError")
            {
                Mode = BindingMode.TwoWay,
                NotifyOnValidationError = true,
                ValidatesOnExceptions = true,
                Source = validationSource
            };

            var datePicker = frameworkElement as DatePicker;
            if (datePicker != null)
            {
                // This replaces any existing SelectedDate binding on the date picker; the binding
                // only writes to the error source, and the selected date is put back.
                DateTime? selectedDate = datePicker.SelectedDate;
                // OneWayToSource means the binding never writes back to SelectedDate. The date
                // picker therefore keeps showing the user's date while still carrying the error
                // binding.
                binding.Mode = BindingMode.OneWayToSource;
                frameworkElement.SetBinding(DatePicker.SelectedDateProperty, binding);
                datePicker.SelectedDate = selectedDate;
            }
            else
            {
                // Any value that Tag held before is replaced by this binding, so Tag can't serve
                // another purpose on an element that uses SetValidation.
                frameworkElement.SetBinding(FrameworkElement.TagProperty, binding);
            }
            
        }

        /// <summary>
        /// If SetValidation was never called, there is no binding, or its source is not a
        /// CustomValidation, and the method does nothing.
        /// </summary>
        public static void RaiseValidationError(this FrameworkElement frameworkElement)
        {
            BindingExpression binding;
            var datePicker = frameworkElement as DatePicker;
            if (datePicker != null)
            {
                binding = frameworkElement.GetBindingExpression(DatePicker.SelectedDateProperty);
            }
            else
            {
                binding = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);
            }

            if (binding != null)
            {
                var error = binding.DataItem as CustomValidation;
                if (error != null)
                {
                    // The flag is set before UpdateSource so that the CustomValidation source
                    // already sees the new state when the binding writes to it.
                    error.ShowErrorMessage = true;
                    binding.UpdateSource();
                }
            }
        }

        /// <summary>
        /// This wrapper is for callers that only need the true/false result; the parsed number is
        /// thrown away.
        /// </summary>
        public static bool ValidatePercentageValue(this TextBox textbox, bool allowEmpty = false, bool showMessage = true)
        {
            decimal dummy;
            return ValidatePercentageValue(textbox, out dummy, allowEmpty, showMessage);
        }

        /// <summary>
        /// On success, value holds a fraction: 25% gives 0.25. On empty input that is allowed, or
        /// on failure, value stays 0.
        /// </summary>
        public static bool ValidatePercentageValue(this TextBox textbox, out decimal value, bool allowEmpty = false, bool showMessage = true)
        {
            value = 0;

            string message = "Please input a valid percentage value.";
            // The percent sign is removed before parsing, so both "25" and "25%" are accepted.
            // Text that is only "%" counts as empty and is left as it is.
            string valueText = textbox.Text.Replace("%", "");

            if (string.IsNullOrEmpty(valueText))
            {
                if (!allowEmpty)
                {
                    if (showMessage)
                    {
                        WorkBookMessageInputBox.Show(message);
                    }

                    return false;
                }

                return true;
            }

            // NumberStyles.Number lets through the current culture's group separators, a sign and
            // a decimal point.
            if (decimal.TryParse(valueText, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                //Round to 2 decimal.
                value = Math.Round(value, 2);

                // Rounding happens before this step. Any value below 1 is read as a fraction:
                // "0.5" becomes 50, while "25" stays 25. "0.256" rounds to 0.26 first and so
                // becomes 26.
                if (value < 1)
                {
                    value = value * 100;
                }

                // The text box is rewritten in a standard form. "F" uses the culture's default
                // number of decimal digits, so "25" becomes "25.00%".
                textbox.Text = (value.ToString("F", CultureInfo.CurrentCulture) + "%");

                // The value is scaled back to a fraction after the text is written, so the text
                // shows the percentage and the out value holds, for example, 0.25.
                value = value / 100;
                return true;
            }

            // Text that fails to parse is cleared before the message is shown, so the user starts
            // again from an empty box.
            textbox.Text = string.Empty;

            if (showMessage)
            {
                WorkBookMessageInputBox.Show(message);
            }

            return false;
        }

        public static bool ValidateIntValue(this TextBox textbox, bool allowEmpty = false, bool showMessage = true)
        {
            int dummy;
            return ValidateIntValue(textbox, out dummy, allowEmpty, showMessage);
        }

        /// <summary>
        /// Same flow as the percentage check, but nothing is rounded or scaled. Empty text that is
        /// allowed returns true with value 0.
        /// </summary>
        public static bool ValidateIntValue(this TextBox textbox, out int value, bool allowEmpty = false, bool showMessage = true)
        {
            value = 0;

            string message = "Please input a valid integer value.";

            if (string.IsNullOrEmpty(textbox.Text))
            {
                if (!allowEmpty)
                {
                    if (showMessage)
                    {
                        WorkBookMessageInputBox.Show(message);
                    }

                    return false;
                }

                return true;
            }

            // NumberStyles.Number accepts group separators, so in a culture that uses commas,
            // "1,234" parses as 1234.
            if (int.TryParse(textbox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                // The text is rewritten with no group separators, so "1,234" is shown as "1234".
                textbox.Text = value.ToString(CultureInfo.CurrentCulture);
                return true;
            }

            textbox.Text = string.Empty;

            if (showMessage)
            {
                WorkBookMessageInputBox.Show(message);
            }

            return false;
        }

        public static bool ValidateMoneyValue(this TextBox textbox, bool allowEmpty = false, bool showMessage = true)
        {
            decimal dummy;
            return ValidateMoneyValue(textbox, out dummy, allowEmpty, showMessage);
        }

        /// <summary>
        /// Same empty-text and failure handling as the integer check, but the result is a decimal
        /// rounded to two places.
        /// </summary>
        public static bool ValidateMoneyValue(this TextBox textbox, out decimal value, bool allowEmpty = false, bool showMessage = true)
        {
            value = 0;

            string message = "Please input a valid amount.";

            if (string.IsNullOrEmpty(textbox.Text))
            {
                if (!allowEmpty)
                {
                    if (showMessage)
                    {
                        WorkBookMessageInputBox.Show(message);
                    }

                    return false;
                }

                return true;
            }

            // Math.Round with no mode rounds halves to the even digit. So "12.345" becomes 12.34
            // and "12.355" becomes 12.36, and the text box shows the rounded value.
            if (decimal.TryParse(textbox.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out value))
            {
                //Round to 2 decimal.
                value = Math.Round(value, 2);

                textbox.Text = value.ToString(CultureInfo.CurrentCulture);
                return true;
            }

            textbox.Text = string.Empty;

            if (showMessage)
            {
                WorkBookMessageInputBox.Show(message);
            }

            return false;
        }

        /// <summary>
        /// This mirrors RaiseValidationError: it finds the same binding, lowers the flag, and
        /// writes through again so the source can drop the error.
        /// </summary>
        public static void ClearValidationError(this FrameworkElement frameworkElement)
        {
            BindingExpression binding;
            var datePicker = frameworkElement as DatePicker;
            if (datePicker != null)
            {
                binding = frameworkElement.GetBindingExpression(DatePicker.SelectedDateProperty);
            }
            else
            {
                binding = frameworkElement.GetBindingExpression(FrameworkElement.TagProperty);
            }

            if (binding != null)
            {
                var error = binding.DataItem as CustomValidation;
                if (error != null)
                {
                    error.ShowErrorMessage = false;
                    binding.UpdateSource();
                }
            }
        }

        /// <summary>
        /// Letters, digits, whitespace and non-spacing marks (the combining accents) are allowed.
        /// Any punctuation or symbol makes the result false. An empty string gives true, and null
        /// throws when the loop starts.
        /// </summary>
        public static bool IsTextValid(this string inputText)
        {
            bool isValid = true;
            foreach (var c in inputText)
            {
                // Allowing NonSpacingMark lets text whose accents are stored as separate combining
                // characters pass as well.
                if (!Char.IsWhiteSpace(c) && !Char.IsLetterOrDigit(c) && CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    isValid = false;
                    break;
                }
            }

            return isValid;
        }

        /// <summary>
        /// A new Regex is built on every call. A null input throws from IsMatch instead of
        /// returning false.
        /// </summary>
        public static bool IsEmailValid(this string inputEmail)
        {
            bool isValid = true;

            // The part before the @ must start and end with a letter or digit. After the @ come
            // one or more labels, each followed by a dot. The address must end in 2 to 9 ASCII
            // letters.
            string pattern = @"^([0-9a-zA-Z]([-.\w]*[0-9a-zA-Z])*@([0-9a-zA-Z][-\w]*[0-9a-zA-Z]\.)+[a-zA-Z]{2,9})$";

            Regex regex = new Regex(pattern);

            if (!regex.IsMatch(inputEmail))
            {
                isValid = false;
            }

            return isValid;
        }

        /// <summary>
        /// Sets the source from resource.
        /// </summary>
        /// <param name="image">The image.</param>
        /// <param name="sourcePath">The path to the resource.</param>
        public static void SetSourceFromResource(this Image image, string sourcePath)
        {
            // Callers may pass "/Resources/x.png", "Resources/x.png" or "x.png". All three are
            // reduced to "x.png" and then placed under the shared resources assembly's Resources
            // folder.
            if (sourcePath.StartsWith("/")) sourcePath = sourcePath.TrimStart(new[] { '/' });

            if (sourcePath.StartsWith("Resources/")) sourcePath = sourcePath.Remove(0, "Resources/".Length);

            sourcePath = "/WorkBook.SharedResources;component/Resources/" + sourcePath;

            Uri iconUri = new Uri(sourcePath, UriKind.Relative);

            var iconBitmap = new BitmapImage();

            // The image is loaded from the resource stream immediately, not lazily through a URI,
            // so the bitmap is ready as soon as the method returns.
            iconBitmap.SetSource(Application.GetResourceStream(iconUri).Stream);

            image.Source = iconBitmap;
        }

        /// <summary>
        /// returns true when the visibility is set to visible
        /// </summary>
        public static bool ToBool(this Visibility visibility)
        {
            return (visibility == Visibility.Visible);
        }

        /// <summary>
        /// Setting visibility to visible / collapsed
        /// </summary>
        public static void SetVisibility(this UIElement uiElement, bool visible)
        {
            // When showing a WBTabItem, the cast makes the compiler use any Visibility member that
            // WBTabItem itself declares. Hiding always goes through UIElement.Visibility.
            if (visible)
            {
                if (uiElement is WBTabItem)
                {
                    ((WBTabItem)uiElement).Visibility = Visibility.Visible;
                }
                else
                {
                    uiElement.Visibility = Visibility.Visible;
                }
            }
            else
            {
                uiElement.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Switching the visibility
        /// </summary>
        public static void InvertVisibility(this UIElement uiElement)
        {
            // Visible becomes Collapsed and anything else becomes Visible, because ToBool treats
            // only Visible as true.
            uiElement.SetVisibility(!uiElement.Visibility.ToBool());
        }

        /// <summary>
        /// Prüft ob ein System.Type ein Nullable ist
        /// </summary>
        /// <param name="T">System.Type</param>
        /// <returns>bool</returns>
        public static bool IsNullableType(this System.Type T)
        {
            // && binds tighter than ||. So this is true for a closed or open Nullable<T> such as
            // typeof(int?), and also for the static Nullable class itself. For typeof(int) it is
            // false.
            return T.IsGenericType && T.GetGenericTypeDefinition().Equals(typeof(Nullable<>)) || T == typeof(Nullable);
        }

        /// <summary>
        /// A List&lt;T&gt; has its own ForEach instance method, and that method wins over this
        /// extension when called on a List&lt;T&gt;.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>The ForEach of an untyped list (an ItemCollection, for example), item by item.</summary>
        public static void ForEach(this IEnumerable source, Action<object> action)
        {
            // This overload covers non-generic collections; each item arrives as object.
            foreach (var item in source)
            {
                action(item);
            }
        }

        /// <summary>
        /// Setting up two Datagrids to syncronize the columns
        /// Note that the source DataGrid contains DataGridTextColumn and DataGridComboBoxColumn columns before use
        /// </summary>
        /// <param name="target">Target DataGrid</param>
        /// <param name="source">Source DataGrid</param>
        public static void LinkDataGrid(this DataGrid target, DataGrid source, bool createMissingColumns = false, bool toWay = false)
        {
            // Only missing trailing columns are created. A target with more columns than the
            // source still makes SyncDataGrid throw.
            if (createMissingColumns)
                CreateColumns(target, source);
            SyncDataGrid(target, source);
            // Each call adds handlers to the grids and never removes them, so calling this twice
            // for the same pair makes every sync run twice.
            source.ColumnReordered += (ss, ee) =>
            {
                if (createMissingColumns)
                    CreateColumns(target, source);
                SyncDataGrid(target, source);
            };
            // Every loaded row subscribes to size changes of all of its cells, so any cell resize
            // resyncs the whole column layout. A hidden column has no cell, so GetCellContent
            // gives null for it and that column is passed over.
            source.LoadingRow += (ss, ee) =>
            {
                for (int i = 0; i < source.Columns.Count; i++)
                {
                    FrameworkElement w = source.Columns[i].GetCellContent(ee.Row);
                    if (w == null) continue;
                    w.SizeChanged += (sss, eee) =>
                    {
                        SyncDataGrid(target, source);
                    };
                }
            };
            // With toWay set, reordering columns in the target also pushes the target's layout
            // back onto the source, with the two roles swapped.
            if (toWay)
                target.ColumnReordered += (ss, ee) =>
                {
                    if (createMissingColumns)
                        CreateColumns(source, target);
                    SyncDataGrid(source, target);
                };
        }

        /// <summary>
        /// Making sure you use the same type of column before link.
        /// Copy the display properties from source to target
        /// </summary>
        /// <param name="target">Target DataGrid</param>
        /// <param name="source">Source DataGrid</param>
        private static void SyncDataGrid(DataGrid target, DataGrid source)
        {
            // Both grids must already have matching column counts and column types position by
            // position. Otherwise this throws before any property is copied.
            if (target.Columns.Count != source.Columns.Count)
                throw new InvalidOperationException("Column count must match.");
            for (int i = 0; i < target.Columns.Count; i++)
                if (!target.Columns[i].GetType().Equals(source.Columns[i].GetType()))
                    throw new InvalidOperationException(string.Format("The columns at index: {0} does not have the same type.", i));

            for (int i = 0; i < target.Columns.Count; i++)
            {
                DataGridColumn dest = target.Columns[i];
                DataGridColumn src = source.Columns[i];
                SyncColumn(dest, src);
            }

        }

        /// <summary>
        /// Makes sure there exist equal number of columns in target compared to source
        /// </summary>
        /// <param name="target">Target DataGrid</param>
        /// <param name="source">Source DataGrid</param>
        private static void CreateColumns(DataGrid target, DataGrid source)
        {
            for (int i = 0; i < source.Columns.Count; i++)
            {
                // A column is added only when the target has exactly i columns, so only the tail
                // is filled. For example, a target with 2 columns and a source with 4 gains
                // columns at indexes 2 and 3, and existing columns are left alone.
                if (target.Columns.Count == i)
                {
                    // The new column is an empty instance of the same type, built with its
                    // parameterless constructor. It has no binding or template; SyncColumn later
                    // gives it only the display settings.
                    target.Columns.Add(Activator.CreateInstance(source.Columns[i].GetType()) as DataGridColumn);
                }
            }
        }

        /// <summary>
        /// Making sure the 2 DataGrid columns are the same in properties
        /// </summary>
        /// <param name="target">Target column</param>
        /// <param name="source">Source column</param>
        private static void SyncColumn(DataGridColumn target, DataGridColumn source)
        {
            // Only layout and user-interaction settings are copied. Bindings, templates, styles
            // and sort direction stay as they are on the target.
            target.Width = source.Width;
            target.Header = source.Header;
            target.IsReadOnly = source.IsReadOnly;//set editing
            target.Visibility = source.Visibility;
            target.CanUserReorder = source.CanUserReorder;
            target.CanUserSort = source.CanUserSort;
            target.CanUserResize = source.CanUserResize;
            // DisplayIndex is copied last, once the column has its width and visibility. Setting
            // it moves the column within the target grid.
            target.DisplayIndex = source.DisplayIndex;
        }

        public static object GetHeaderContent(this DataGridColumn column)
        {
            // A non-null Header is returned as it is, whatever its type. The template lookup below
            // runs only when Header is null.
            if (column.Header != null)
                return column.Header;

            if (column.HeaderStyle != null && column.HeaderStyle.Setters.Count > 0)
            {
                // SingleOrDefault throws if the header style contains more than one
                // ContentTemplate setter.
                Setter setter = column.HeaderStyle.Setters.OfType<Setter>().SingleOrDefault
                    (x => x.Property == DataGridColumnHeader.ContentTemplateProperty);
                if (setter != null)
                {
                    DataTemplate d = setter.Value as DataTemplate;
                    // LoadContent builds a new, detached copy of the template on every call.
                    // Values are read from that copy, not from the header shown on screen.
                    object dataTemplate = d.LoadContent();

                    // By this point Header is null, so any bindings in the template have no data
                    // to resolve. Only values written directly in the template come through.
                    if (dataTemplate is FrameworkElement)
                    {
                        (dataTemplate as FrameworkElement).DataContext = column.Header;
                    }

                    // An Image is returned as the element itself. Text elements return their Text
                    // string, and any other content gives null.
                    if (dataTemplate is Image)
                    {
                        return (Image)dataTemplate;
                    }

                    if (dataTemplate is TextBlock)
                    {
                        return (dataTemplate as TextBlock).Text;
                    }

                    if (dataTemplate is TextBox)
                    {
                        return (dataTemplate as TextBox).Text;
                    }

                    // A ContentControl is looked into one level deep only, and only for an Image,
                    // a TextBlock or a TextBox.
                    if (dataTemplate is ContentControl)
                    {
                        ContentControl content = (ContentControl)dataTemplate;
                        if (content.Content is Image)
                        {
                            return (Image)content.Content;
                        }

                        if (content.Content is TextBlock)
                        {
                            return (content.Content as TextBlock).Text;
                        }

                        if (content.Content is TextBox)
                        {
                            return (content.Content as TextBox).Text;
                        }
                    }
                }
            }

            return null;
        }

        public static string GetHeaderText(this DataGridColumn column)
        {
            // This differs from GetHeaderContent in three ways: it always returns text, a
            // non-string Header goes on to the template lookup, and an image header is described
            // by its tooltip.
            if (column.Header is string)
                return (string)column.Header;

            if (column.HeaderStyle != null && column.HeaderStyle.Setters.Count > 0)
            {
                Setter setter = column.HeaderStyle.Setters.OfType<Setter>().SingleOrDefault
                    (x => x.Property == DataGridColumnHeader.ContentTemplateProperty);
                if (setter != null)
                {
                    DataTemplate d = setter.Value as DataTemplate;
                    object dataTemplate = d.LoadContent();

                    // Here Header may be a non-string object, and bindings inside the template
                    // resolve against it.
                    if (dataTemplate is FrameworkElement)
                    {
                        (dataTemplate as FrameworkElement).DataContext = column.Header;
                    }

                    if (dataTemplate is Image)
                    {
                        // An image header gives its tooltip only if that tooltip is a string.
                        // Otherwise the result is null.
                        return ToolTipService.GetToolTip((Image)dataTemplate) as string;
                    }

                    if (dataTemplate is TextBlock)
                    {
                        return (dataTemplate as TextBlock).Text;
                    }

                    if (dataTemplate is TextBox)
                    {
                        return (dataTemplate as TextBox).Text;
                    }
                }
            }

            return null;
        }

        public static void Invoke(this Dispatcher dispatcher, Action a)
        {
            // On the dispatcher's own thread the action runs at once. Queuing it there and then
            // waiting would block the very thread that has to run it.
            if (dispatcher.CheckAccess())
                a();
            else
            {
                Action check = null;
                using (var reset = new ManualResetEvent(false))
                {
                    // The calling thread stays blocked on the event until the queued delegate has
                    // finished on the dispatcher thread.
                    dispatcher.BeginInvoke(check = () =>
                    {
                        // The finally block releases the waiting caller even when the action
                        // throws. That exception is raised on the dispatcher thread and is not
                        // passed back to the caller.
                        try
                        { a(); }
                        finally { reset.Set(); }
                    });
                    // wait for the delegate to execute
                    reset.WaitOne();
                }
            }
        }

        /// <summary>
        /// Dispatch the action for execution, unless there is already a call for the action that's waiting on the queue.
        /// </summary>
        /// <param name="dispatcher"></param>
        /// <param name="action">The action to run.</param>
        public static void BeginInvokeNoDuplicate(this Dispatcher dispatcher, Action action)
        {
            // Duplicates are found by the delegate's method name alone. Overloads, or methods with
            // the same name on different classes or instances, count as the same pending action.
            lock (awaitingBeginInvoke)
            {
                if (!awaitingBeginInvoke.ContainsKey(action.Method.Name))
                {
                    awaitingBeginInvoke.Add(action.Method.Name, () =>
                    {
                        // The name is removed only after the action finishes. A request made while
                        // the action is still running is therefore dropped as well.
                        action();
                        lock (awaitingBeginInvoke)
                        {
                            awaitingBeginInvoke.Remove(action.Method.Name);
                        }
                    });
                    dispatcher.BeginInvoke(awaitingBeginInvoke[action.Method.Name]);
                }
            }
        }
        /// <summary>
        /// Maps a method name to the wrapper queued for it. An entry exists only from dispatch
        /// until the wrapped action completes, and every access is under a lock on this dictionary.
        /// </summary>
        private static Dictionary<string, Action> awaitingBeginInvoke = new Dictionary<string, Action>();

        /// <summary>
        /// Saves the <see cref="GanttControl"/> as an XML file.
        /// </summary>
        public static void SaveToXMLFile(this GanttControl ganttControl)
        {
            // Nothing happens if the user cancels the dialog.
            SaveFileDialog Dialog = new SaveFileDialog();
            Dialog.Filter = "Project XML Files | *.xml";
            if (Dialog.ShowDialog() == true)
            {
                try
                {
                    using (Stream FileStream = IOHelper.OpenFileWithExtraErrorHandling(Dialog))
                    {
                        // These settings stay on the live control after the export. They are not
                        // restored.
                        ganttControl.WorkTimeSchedule = WorkTimeSchedule.Schedule8X5;
                        ganttControl.RoundTimeEditsTo = RoundToOptions.OneHour;
                        // The project starts from an XML template embedded in this assembly. Its
                        // manifest name is the namespace, folder and file name joined by dots.
                        Project Proj =
                            Project.FromStream(GetFileStream("WorkBook.Client.Helper.EmptyProject.xml"));
                        foreach (var Task in ganttControl.ActivityViews)
                        {
                            var Activity = Task.Activity;
                            // The live activities are changed: each one is moved to 08:00 on its
                            // start day and 17:00 on its end day. For example, a start at 14:30
                            // becomes 08:00 the same day, and an end at 10:00 becomes 17:00.
                            Activity.StartTime = Activity.StartTime.Date;
                            Activity.EndTime = Activity.EndTime.Date;
                            Activity.StartTime = Activity.StartTime.AddHours(8);
                            Activity.EndTime = Activity.EndTime.AddHours(17);
                            // The task copies the activity's identity, timing, hierarchy and
                            // progress. Predecessors are copied as the activity's index string.
                            ProjectTask ProjectTask = Proj.CreateTask();
                            ProjectTask.ID = Activity.ID;
                            ProjectTask.StartDate = Activity.StartTime;
                            ProjectTask.PreferredStartTime = Activity.StartTime;
                            ProjectTask.Duration = Activity.Duration;
                            ProjectTask.Effort = Activity.Effort;
                            // UpdateFinish runs after the start date, duration and effort are set,
                            // so the finish is worked out from those values.
                            ProjectTask.UpdateFinish();
                            ProjectTask.IndentLevel = Task.IndentLevel;
                            ProjectTask.ProgressPercent = Activity.ProgressPercent;
                            ProjectTask.SortOrder = Activity.SortOrder;
                            ProjectTask.TaskName = Activity.ActivityName;

                            ProjectTask.PredecessorIndices = Activity.PredecessorIndexString;
                            Proj.Tasks.Add(ProjectTask);
                        }
                        // Dates are validated once, after every task is added, so summary dates
                        // cover all of the tasks.
                        Proj.TopProjectTask.ValidateDates();
                        Proj.SaveTo(FileStream);
                        FileStream.Close();
                    }
                }
                catch (IOException)
                {
                    MessageBox.Show("Cannot save data to specified file.", "Error", MessageBoxButton.OK);
                }
            }
        }

        /// <summary>
        /// Method to get an embedded file in a DLL.
        /// </summary>
        private static Stream GetFileStream(string Path)
        {
            // The resource is looked up in the assembly that contains this class. A missing name
            // gives a null stream instead of an exception.
            Assembly Ass = Assembly.GetExecutingAssembly();
            return Ass.GetManifestResourceStream(Path);
        }

        /// <summary>
        /// Converts an <see cref="EntitySet"/> to a <see cref="PagedCollectionView"/> and registers the
        /// <see cref="activePagedCollectionViews">newly created <see cref="PagedCollectionView"/></see> to allow
        /// filter manipulation (enabling / disabling) using <see cref="SetPagedCollectionFilter"/> method.
        /// </summary>
        /// <param name="entitySet"><see cref="EntitySet"/> instance.</param>
        /// <returns><see cref="PagedCollectionView"/></returns>
        public static PagedCollectionView ToPagedCollectionView(this EntitySet entitySet)
        {
            // The view wraps the EntitySet directly, so it reflects the set's current contents.
            PagedCollectionView currentPagedCollectionView = new PagedCollectionView(entitySet);
            // The view is held through a WeakReference, so registering it does not keep a view
            // alive after its users drop it. The EntitySet itself is held strongly until the entry
            // is pruned.
            activePagedCollectionViews.Add(new ActivePagedCollectionAssociation()
            {
                EntitySet = entitySet,
                PagedCollectionView = new WeakReference(currentPagedCollectionView)
            });

            return currentPagedCollectionView;
        }

        /// <summary>
        /// Sets the <see cref="PagedCollectionView.Filter"/> to <c>true</c> or <c>false</c> for the
        /// <see cref="PagedCollectionView">Associated collection views</see>, if any exist.
        /// </summary>
        /// <param name="entitySet"><see cref="EntitySet"/> instance used as a reference to the associated 
        /// <see cref="PagedCollectionView"/>.</param>
        /// <param name="doFilter"><c>true</c> to set the <see cref="PagedCollectionView.Filter"/> to
        /// previous value or <c>false</c> to disable the filtering.</param>
        public static void SetPagedCollectionFilter(this EntitySet entitySet, bool doFilter)
        {
            // Only views that are still alive are touched. Several views may share one EntitySet,
            // and each one is handled on its own.
            foreach (var item in activePagedCollectionViews.Where(x => x.EntitySet == entitySet
                && x.PagedCollectionView.IsAlive))
            {
                // Turning filtering back on restores the predicate that was saved when it was
                // turned off. Once restored, the saved copy is cleared.
                if (doFilter && item.Filter != null)
                {
                    var pagedCollectionView = (PagedCollectionView)item.PagedCollectionView.Target;
                    // Due to threading issues some of the sets fail because of concurrent filtering.
                    // But since all associated collection views are set through this method,
                    // we consider only the exception containing a non-null filter as a sign of success.
                    using (pagedCollectionView.DeferRefresh())
                    {
                        try { pagedCollectionView.Filter = item.Filter; }
                        catch (Exception) { if (pagedCollectionView.Filter == null) throw; }
                    }
                    // After a restore the saved filter is cleared, so the next disable saves the
                    // view's filter as it is at that time.
                    item.Filter = null;
                }
                else
                {
                    var pagedCollectionView = (PagedCollectionView)item.PagedCollectionView.Target;
                    // The current filter is saved before it is cleared, so a later call with
                    // doFilter set to true can put it back.
                    item.Filter = pagedCollectionView.Filter;
                    // Any edit still in progress is cancelled before the filter is removed.
                    if (pagedCollectionView.IsEditingItem)
                    {
                        try { pagedCollectionView.CancelEdit(); }
                        catch (NullReferenceException) { } // Unable to figure out why sometimes this ex is thrown.
                    }
                    // Assignment happens only when a filter is present, so views that were never
                    // filtered are not refreshed.
                    if (pagedCollectionView.Filter != null)
                    {
                        try { pagedCollectionView.Filter = null; }
                        catch (ArgumentOutOfRangeException) { }
                    }
                }
            }
            // Each call prunes dead views, but only for the EntitySet passed in; entries for other
            // sets stay until their own call.
            CheckForDeadAssociations(entitySet);
        }

        /// <summary>
        /// One entry per view created by ToPagedCollectionView, linking it to its EntitySet.
        /// </summary>
        private class ActivePagedCollectionAssociation
        {
            public EntitySet EntitySet { get; set; }
            /// <summary>
            /// Holds the saved predicate while filtering is turned off, and is null otherwise.
            /// </summary>
            public Predicate<object> Filter { get; set; }
            public WeakReference PagedCollectionView { get; set; }
        }

        /// <summary>
        /// Static list shared by every caller. Entries are added by ToPagedCollectionView and
        /// removed only by CheckForDeadAssociations.
        /// </summary>
        private static List<ActivePagedCollectionAssociation> activePagedCollectionViews =
            new List<ActivePagedCollectionAssociation>();

        /// <summary>
        /// Method checks the <see cref="activePagedCollectionViews"/> after <see cref="SetPagedCollectionFilter"/>
        /// has been called and removes any <see cref="PagedCollectionView"/> that is no longer alive.
        /// </summary>
        /// <param name="entitySet"></param>
        private static void CheckForDeadAssociations(EntitySet entitySet)
        {
            var associations = activePagedCollectionViews.Where(x => x.EntitySet == entitySet);

            // ToList takes a snapshot first. Removing items from the list while the lazy Where
            // query is still reading it would throw.
            associations.Where(x => !x.PagedCollectionView.IsAlive).ToList()
                .ForEach(x => activePagedCollectionViews.Remove(x));
        }

        /// <summary>
        /// Extension method for retrieving a list of values from the selected items of a list box.
        /// </summary>
        /// <typeparam name="TItem">Data source type</typeparam>
        /// <typeparam name="TResult">Result type</typeparam>
        /// <param name="listBox">ListBox instance</param>
        /// <param name="selector">Selector funtion</param>
        /// <returns>A list of values</returns>
        public static TResult[] GetSelectedValues<TItem, TResult>(this ListBox listBox, Func<TItem, TResult> selector)
        {
            // Cast throws if a selected item is not a TItem. ToArray copies the values, so later
            // changes to the selection do not affect the result.
            return listBox.SelectedItems.Cast<TItem>().Select(x => selector(x)).ToArray();
        }

        /// <summary>
        /// When the column's static type is DataGridBoundColumn, this overload is chosen. It groups
        /// on the binding path and ignores SortMemberPath.
        /// </summary>
        public static PropertyGroupDescription CreateGroupDescription(this DataGridBoundColumn column)
        {
            //This part creates the group description for the column.
            string path = column.Binding.Path.Path;
            // Other columns get no converter and are grouped by the raw property value.
            IValueConverter converter = null;

            // A WBAutoCompleteColumn gets a TmpConverter built from that column. The converter is
            // passed into the group description.
            if (column is WBAutoCompleteColumn)
            {
                WBAutoCompleteColumn autoCompleteColumn = (WBAutoCompleteColumn)column;
                converter = new TmpConverter(autoCompleteColumn, null);
            }

            PropertyGroupDescription description = new PropertyGroupDescription(path, converter);
            return description;
        }

        public static PropertyGroupDescription CreateGroupDescription(this DataGridColumn column)
        {
            IValueConverter converter = null;

            // This overload goes through GetColumnPath, so SortMemberPath comes first. It returns
            // null when no path can be found, and then no grouping is possible.
            string path = column.GetColumnPath();
            if (string.IsNullOrEmpty(path)) return null;

            if (column is WBAutoCompleteColumn)
            {
                converter = new TmpConverter((WBAutoCompleteColumn)column, null);
            }

            PropertyGroupDescription description = new PropertyGroupDescription(path, converter);
            return description;
        }

        public static string GetColumnPath(this DataGridColumn column)
        {
            // SortMemberPath takes priority. The binding path is used only when SortMemberPath is
            // null or empty.
            string path = column.SortMemberPath;
            if (string.IsNullOrEmpty(path))
            {
                // WBTemplateColumn is checked first, with its own Binding property. Other bound
                // columns use the standard DataGridColumn binding.
                if (column is WBTemplateColumn)
                {
                    WBTemplateColumn wBTemplateColumn = (WBTemplateColumn)column;
                    if (wBTemplateColumn.Binding != null && wBTemplateColumn.Binding.Path != null)
                        path = wBTemplateColumn.Binding.Path.Path;
                }
                else if (column is DataGridBoundColumn)
                {
                    DataGridBoundColumn dataGridBoundColumn = (DataGridBoundColumn)column;
                    if (dataGridBoundColumn.Binding != null && dataGridBoundColumn.Binding.Path != null)
                        path = dataGridBoundColumn.Binding.Path.Path;
                }
            }

            return path;
        }

        public static PropertyGroupDescription GetExistingGroupDescription(this DataGrid dataGrid, DataGridBoundColumn column)
        {
            // Grouping can only be read from a PagedCollectionView. Any other ItemsSource gives
            // null.
            PagedCollectionView collectionView = dataGrid.ItemsSource as PagedCollectionView;
            if (collectionView != null)
            {
                // SingleOrDefault throws if two group descriptions share the column's binding
                // path.
                PropertyGroupDescription existingGroup = collectionView.GroupDescriptions.
                    OfType<PropertyGroupDescription>().
                    SingleOrDefault(x => x.PropertyName == column.Binding.Path.Path);

                return existingGroup;
            }

            return null;
        }

        public static PropertyGroupDescription GetExistingGroupDescription(this DataGrid dataGrid, string path)
        {
            PagedCollectionView collectionView = dataGrid.ItemsSource as PagedCollectionView;
            if (collectionView != null)
            {
                // The same lookup as the overload above, but by an explicit path string.
                PropertyGroupDescription existingGroup = collectionView.GroupDescriptions.
                    OfType<PropertyGroupDescription>().
                    SingleOrDefault(x => x.PropertyName == path);

                return existingGroup;
            }

            return null;
        }

        public static DataGridColumn[] GetColumnFromGroupDescription(this DataGrid dataGrid, PropertyGroupDescription description)
        {
            // This is the reverse of creating a group description. A path can match several
            // columns, so an array is returned, and columns whose AllowCustomization is off are
            // skipped.
            var columns = dataGrid.Columns.OfType<DataGridColumn>().Where(column =>
                {
                    return DataGridColumnProperties.GetAllowCustomization(column) && column.GetColumnPath() == description.PropertyName;
                });

            return columns.ToArray();
        }

        /// <summary>
        /// Gets all parents of current DependencyObject.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns><see cref="IEnumerable" /> </returns>
        public static IEnumerable<FrameworkElement> GetParents(this FrameworkElement obj)
        {
            // Because of yield return, this null check runs only when enumeration starts.
            if (obj == null) throw new ArgumentNullException("obj");

            FrameworkElement currentParent;

            currentParent = obj.Parent as FrameworkElement;

            // The walk follows the logical Parent chain, nearest parent first. It stops at the
            // first parent that is not a FrameworkElement.
            while (currentParent != null)
            {
                yield return currentParent;
                currentParent = currentParent.Parent as FrameworkElement;
            }
        }

        /// <summary>
        /// Checks the equality of all properties of two objects.
        /// </summary>
        /// <param name="objA">First obj.</param>
        /// <param name="objB">Second obj.</param>
        /// <returns><c>true</c> if two objects are equals; else otherwise.</returns>
        public static bool DataEquals(this object objA, object objB)
        {
            // Two nulls are equal, and exactly one null is unequal.
            if (objA == null && objB == null)
            {
                return true;
            }

            if ((objA == null && objB != null) || (objA != null && objB == null))
            {
                return false;
            }

            // The runtime types must be the same, so an object and an instance of a class derived
            // from it are never equal.
            if (objA.GetType() != objB.GetType())
            {
                return false;
            }

            // GetProperties returns only public properties, so private state is not compared.
            var properties = objA.GetType().GetProperties();

            foreach (var propertyInfo in properties)
            {
                // Properties that RIAHelper.IsEntityProperty picks out by name are skipped; only
                // the other public properties are compared.
                if (!WorkBook.Client.Helper.RIAHelper.IsEntityProperty(propertyInfo.Name))
                {
                    var valueA = propertyInfo.GetValue(objA, null);
                    var valueB = propertyInfo.GetValue(objB, null);
                    // Values are compared with object.Equals. Property values whose types do not
                    // override Equals are compared by reference.
                    if (!Equals(valueA, valueB))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
    }
}

/*
 * Shows a journal entry grid cell as the display text of the account it refers to, rather than the
 * raw stored value. The column binds each cell's TextBlock either to its DisplayText binding or to
 * a one-way copy of its value binding that runs through FJEConverter, which is given the column
 * and the row item. The converter narrows the account list by the row's entry type, or by its
 * off-entry type when OffAccACB is set. It then returns the ToString of the first account whose
 * SelectedValuePath property equals the cell value. When the column's item source changes, the
 * cell binding is rebuilt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Data;
using WorkBook.Client.Controls;
using WorkBook.Client.Controls.WBDataGridColumns;
using WorkBook.Client.Helper;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public class WBAutoCompleteColumnFJE : WBAutoCompleteColumn
    {
        /// <summary>
        /// When true, the row's OffEntryType is used and the item source is read as off-accounts;
        /// otherwise EntryType and regular accounts are used.
        /// </summary>
        public bool OffAccACB { get; set; }

        protected override void SetTextBlockBinding(TextBlock tb, object item)
        {
            #region Bindings
            Binding binding2 = null;
            if (DisplayText != null)
                binding2 = CopyBinding( this.DisplayText );
            else
            {
                binding2 = CopyBinding(this.Binding);

                // One-way because the converter cannot convert back.
                binding2.Mode = BindingMode.OneWay;
                // A new converter is made for each binding so it holds the row item, whose entry
                // types and booked flag decide the filtering.
                binding2.Converter = new FJEConverter(this, item);
            }
            tb.SetBinding(TextBlock.TextProperty, binding2);
            #endregion
            // Clipboard copies use the same binding, so copied text matches the shown account
            // text.
            ClipboardContentBinding = binding2;
        }
        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            // Only an ItemsSource change on a Grid cell rebuilds the binding, so the converter
            // filters the new list.
            if ((propertyName == "ItemsSource") && element is Grid)
            {
                var tb = element.FindVisualChildrenByType<TextBlock>();
                // The TextBlock's DataContext serves as the row item for the new converter.
                SetTextBlockBinding(tb, tb.DataContext);
            }
        }
    }

    public class FJEConverter : IValueConverter
    {
        private WBAutoCompleteColumnFJE column;
        private object item;
        public FJEConverter(WBAutoCompleteColumnFJE column, object item)
        {
            this.column = column;
            this.item = item;
        }
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A missing value or row gives empty text.
            if ((value == null) || (item == null))
                return string.Empty;

            if ((column == null) ||
                     string.IsNullOrEmpty(column.SelectedValuePath) ||
                     (column.ItemsSource == null))
                return string.Empty;

            var rad = (WorkBook.Server.Services.FinanceAdministrator.FinJournalEntry)item;
            // Each of lst and lstOffAcc is null unless the source collection has that element
            // type.
            var lst = (((PagedCollectionView)column.ItemsSource).SourceCollection as IEnumerable<WorkBook.Server.Services.FinanceAdministrator.FinJournalEntryAccount>);
            var lstOffAcc = (((PagedCollectionView)column.ItemsSource).SourceCollection as IEnumerable<WorkBook.Server.Services.FinanceAdministrator.FinJournalEntryOffAccount>);
            if (lst == null && lstOffAcc == null)
                return string.Empty;

            // Example: OffAccACB false and EntryType 1 gives case 1, keeping only unblocked
            // accounts whose own EntryType is 1.
            int? typ = column.OffAccACB ? rad.OffEntryType : rad.EntryType; 
            if(rad.IsBooked)
            {
                // No case matches this value, so booked rows search the whole list, and blocked or
                // automatic accounts still show their text.
                typ=666;//just large number
            }
            // A null type matches no case either, so the list is searched unfiltered.
            switch (typ)
            {       
                case 0: //Debit
                    if (column.OffAccACB)
                    {
                        // A ShowSystemAccounts setting of "1" keeps automatic accounts; any other
                        // value drops them. The setting is read on every conversion.
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 0) && (x.IsBlocked == false));
                        else
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 0) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    else
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lst = lst.Where(x => (x.EntryType == 0) && (x.IsBlocked == false));
                        else
                            lst = lst.Where(x => (x.EntryType == 0) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    break;
                case 1: //Credit
                    if (column.OffAccACB)
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 1) && (x.IsBlocked == false));
                        else
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 1) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    else
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lst = lst.Where(x => (x.EntryType == 1) && (x.IsBlocked == false));
                        else
                            lst = lst.Where(x => (x.EntryType == 1) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    break;
                case 2: //Both
                    if (column.OffAccACB)
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 2) && (x.IsBlocked == false));
                        else
                            lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 2) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    else
                    {
                        if (EnumMessageBasicSettingHelper.GetBasicSetting(EnumBasicSetting.ShowSystemAccounts) == "1")
                            lst = lst.Where(x => (x.EntryType == 2) && (x.IsBlocked == false));
                        else
                            lst = lst.Where(x => (x.EntryType == 2) && (x.IsBlocked == false) && (x.Automatic == false));
                    }
                    break;
                // For type 3 the setting is not read, and automatic accounts are always kept.
                case 3: 
                    if (column.OffAccACB)
                        lstOffAcc = lstOffAcc.Where(x => (x.EntryType == 3) && (x.IsBlocked == false));
                    else
                        lst = lst.Where(x => (x.EntryType == 3) && (x.IsBlocked == false));
                    break;        
            }
            if (column.OffAccACB)
            {
                foreach (var item in lstOffAcc)
                {
                    var prop = item.GetType().GetProperty(column.SelectedValuePath);
                    // The property is looked up by name on each account's runtime type. Equals
                    // compares boxed values, so a long 5 does not match an int 5.
                    if ((prop != null) && prop.GetValue(item, null).Equals(value))
                    {
                        // The first match wins, and its ToString is the displayed text.
                        var result = item.ToString();
                        return result;
                    }
                }
            }
            else
            {
                foreach (var item in lst)
                {
                    var prop = item.GetType().GetProperty(column.SelectedValuePath);
                    if ((prop != null) && prop.GetValue(item, null).Equals(value))
                    {
                        var result = item.ToString();
                        return result;
                    }
                }

            }
            // When no account matches, the cell shows empty text.
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Conversion back is not supported; the binding this converter is used with is
            // one-way.
            throw new NotImplementedException();
        }

        #endregion
    }
 }

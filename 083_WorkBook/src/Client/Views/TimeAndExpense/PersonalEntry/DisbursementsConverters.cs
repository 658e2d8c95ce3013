using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using WorkBook.Server.Services.TimeAndExpense.Disbursement;

namespace WorkBook.Client.Views.TimeAndExpense.PersonalEntry
{
    /// <summary>
    /// The style of an expense entry page's grid cell (written from that page, which binds a cell's Style through it): a
    /// cell background of the colour it was made with; made without one, no style of its own, so a recycled cell loses an
    /// earlier colour.
    /// </summary>
    public class BackgroundCellConverter : IValueConverter
    {
        private readonly string color;

        public BackgroundCellConverter()
        {
        }

        public BackgroundCellConverter(string color)
        {
            this.color = color;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (string.IsNullOrEmpty(color))
                return null;
            var style = new Style(typeof(DataGridCell));
            style.Setters.Add(new Setter(Control.BackgroundProperty, new BrushConverter().ConvertFromInvariantString(color)));
            return style;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// The text of an expense entry's tax code (written from the expense entry page, which hands it the sales tax codes as
    /// EntryTypes): the code's own text (SalesTaxCustom.ToString), empty for an id not in the list.
    /// </summary>
    public class SalesTaxTextBlockConverter : IValueConverter
    {
        public PagedCollectionView EntryTypes { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || EntryTypes == null)
                return string.Empty;
            var taxCode = EntryTypes.SourceCollection.OfType<SalesTaxCustom>().FirstOrDefault(x => x.TaxCodeId == (int)value);
            return taxCode != null ? taxCode.ToString() : string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// Written from its caller (ActivityLines hands it the price's lines as Items; no file holds it): the header of a
    /// group of price lines, grouped by phase number: the phase number, the phase's name (from the lines' phase) and the
    /// sum of the group's net amounts.
    /// </summary>
    public class GroupHeaderConverter : IValueConverter
    {
        public IEnumerable<JobPriceActivity> Items { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || Items == null)
                return value;

            int phaseNum;
            if (!int.TryParse(value.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out phaseNum))
                return value;

            var lines = Items.Where(x => x.PhaseNum == phaseNum).ToList();
            var phase = lines.Select(x => x.JobPricePhase).FirstOrDefault(x => x != null);
            var sum = lines.Sum(x => x.AmtNetCurr.GetValueOrDefault());
            return string.Format(culture, "{0} {1}: {2:N2}", phaseNum, phase == null ? string.Empty : phase.PhaseName, sum);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

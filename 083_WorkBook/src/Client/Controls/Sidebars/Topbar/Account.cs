/*
 * A plain data holder for one account record. Every property is an auto-property with no
 * validation and no change notification, so a bound view is not updated when a value changes
 * later; the nullable ints can be left unset (null), while the bools and AccType default to false
 * and 0.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace WorkBook.Client.Controls.Sidebars.Topbar
{
    public class Account
    {
        # region Properties
        public string AccNo { get; set; }

        public bool IsBlocked { get; set; }

        public string AccDesc { get; set; }

        public int AccType { get; set; }

        public int? SumFrom { get; set; }

        public int? ActVatId { get; set; }

        public bool Automatic { get; set; }

        public bool AllowVendInv { get; set; }

        public int? RespEmpId { get; set; }

        public int? DefaultPostingType { get; set; }

        public int? LineNum { get; set; }

        public int? LineStyle { get; set; }

        public int? ReportIndentation { get; set; }

        public int? ReportLineFeed { get; set; }

        public bool ReportPageBreak { get; set; }

        public string AccId { get; set; }
        #endregion
    }
}

/*
 * An ArpBank serves either as one chart point, a Period with an amount, or as the holder of the
 * two point lists; ToString returns Period, so a point is shown by its period.
 */
namespace WorkBook.Client.Controls.WBWidgets
{
    public class ArpBank
    {
        public string Period { get; set; }
        public decimal CashAndPayment { get; set; }
        public decimal DuePayment { get; set; }

        public override string ToString()
        {
            return Period;
        }

        public System.Windows.Controls.ObjectCollection CashAndPaymentList { get; set; }
        public System.Windows.Controls.ObjectCollection DuePayMentList { get; set; }
    }
}

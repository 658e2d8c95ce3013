/*
 * Serves both as one chart point (Name plus one value) and as the holder of both point lists;
 * ToString returns Name.
 */
using System.Windows.Controls;

namespace WorkBook.Client.Controls.WBWidgets
{
	public class TalratorAndInvoiceData
	{
		public string Name { get; set; }

		public decimal? InvoiceOnAccount { get; set; }

		public decimal? Talrator { get; set; }

		public ObjectCollection TalratorList { get; set; }

		public ObjectCollection InvoiceOnAccountList { get; set; }

		public override string ToString()
		{
			return Name;
		}
	}
}

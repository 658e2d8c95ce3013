using WorkBook.Shared.Constants;
// using WorkBook.ServiceModel.DTOs.Authentication; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.Notifications
{
	/// <summary>
	/// A new batch invoice reversal was inserted or updated notification
	/// </summary>
	public class BatchInvoiceNotification : BaseNotification<int>
	{
		/// <summary>
		/// No constructor, so Type defaults to Update even for inserts unless the sender sets it.
		/// </summary>
		public int StatusId
		{
			get;
			set;
		}
	    public override NotificationChannel Channel
	    {
	        get { return NotificationChannel.BatchInvoicing; }
	    }

        /// <summary>
        /// Lets receivers filter by company.
        /// </summary>
        public int CompanyId { get; set; }
	}
}

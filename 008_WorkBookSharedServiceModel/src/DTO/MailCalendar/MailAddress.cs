/*
 * Pairs an address with an optional display name and turns them into one mail address string.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{
	[DatabaseTable(false)]
	public class MailAddress
	{
		public string DisplayName { get; set; }
		public string Address { get; set; }

		public override string ToString()
		{
			if (DisplayName != null)
			{
				return new System.Net.Mail.MailAddress(Address, DisplayName).ToString();
			}
			return Address;
		}
	}
}

/*
 * Optional From and To dates for HMRC requests.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Hmrc
{
	public interface HMRCDateParamsRequest
	{
		DateTime? From { get; set; }
		DateTime? To { get; set; }
	}
}

/*
 * Links a login to an employee id and checks its optional expiry date against an injected clock.
 */
using System;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Providers;
using WorkBook.Shared.ServiceModel.UserProfiles;

namespace WorkBook.RestEngine.Authentication
{
    public class UserEmployee
    {
	    public int EmployeeId { get; set; }
        public DateTime? ExpiryDate { get; set; }

        internal bool IsExpired(IDateTimeProvider dateTimeProvider)
		{
			if (ExpiryDate.HasValue)
			{
				// Stepping back 12 hours before truncating means 11:00 UTC on the 2nd compares
				// against the 1st.
				var timeExportDate = dateTimeProvider.UtcNow.AddHours(-12).Date;

				return ExpiryDate < timeExportDate;
			}

			return false;
		}
    }
}

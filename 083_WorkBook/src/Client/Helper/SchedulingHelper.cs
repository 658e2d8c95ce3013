/*
 * Extension on a name that picks the scheduling start date from the SchedulingFromDateValue app
 * setting. A value of 2 gives the first work day of this week from the user's WeekStart. A value
 * of 3 gives a date stored under a name-specific key. Any other value gives today.
 */
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Common.Utilities;
using WorkBook.Server;
using System;

namespace WorkBook.Client.Helper
{
	public static class SchedulingHelper
	{
		public static DateTime GetFromDateBasedOnUserSetting(this string name)
		{
			DateTime d = DateTime.Now;
			int frmDateType = SettingHelper.GetAppSetting<int?>("SchedulingFromDateValue") ?? 1; // options are 1 means 'today' and 2 is first day of week 3 is last date, default to
			int pWeekStart;
			
			switch (frmDateType)
			{
				case 1:
					break;
				case 2:
					pWeekStart = 1;
					if (WebContext.Current != null && WebContext.Current.User != null)
					{
						pWeekStart = WebContext.Current.User.WeekStart ?? 1;
					}

					if (pWeekStart < 1 || pWeekStart > 7)
					{
						pWeekStart = 1;
					}
					// Values 1 to 6 stay as they are and 7 becomes 0, DayOfWeek.Sunday.
					pWeekStart = pWeekStart % 7;

					d = GUI.GetFirstWorkDay(DateTime.Now, (DayOfWeek)pWeekStart).Date;
					break;
				case 3:

					// For name Plan the key is SchedulingPlanFromDateLastDate; with nothing
					// stored, today is kept.
					DateTime? usrDate = SettingHelper.GetAppSetting<DateTime?>(string.Format("Scheduling{0}FromDateLastDate", name));
					if (usrDate.HasValue)
					{
						d = usrDate.Value;
					}
					break;
			}
			return d.Date.ToUtcKind();
		}
	}
}

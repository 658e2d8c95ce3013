/*
 * Computes an employee's accrued annual leave over a date range, and the last date on which
 * granted leave can be used. GetEarnedHolidays counts whole months at 2.08 days and prorates
 * partial months at 0.07 days per day. It then swaps the new total into DayQuantity and returns a
 * copy of the updated record. GetUsableToDate works separately and shares no state with it.
 */
using System;
// using WorkBook.Resources.BusinessModel.Entity; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources.Employee;

namespace WorkBook.Resources.Module.Services
{
    /// <summary>
    /// 年休関連
    /// </summary>
    public static class VacationServiceExtension
    {
        /// <summary>
        /// 年休の付与日数からその時点までの累計年休を計算する
        /// </summary>
        /// <param name="item">年休情報</param>
        /// <param name="calculateFromDate"></param>
        /// <param name="calculateToDate"></param>
        /// <returns></returns>
        public static HolidayInfoVirtualization GetEarnedHolidays(this HolidayInfoVirtualization item, DateTime calculateFromDate, DateTime calculateToDate)
        {
            // When the range starts on the 1st, the first month counts as a whole month; otherwise
            // that month is prorated separately below.
            var isStartedFirstOfMonth = true;
            if (calculateFromDate.Day != 1)
            {
                isStartedFirstOfMonth = false;
            }

            //付与月を算出
            var holidayGrantMonth = (calculateToDate.Year - calculateFromDate.Year) * 12 +
                (calculateToDate.Month - calculateFromDate.Month) + 1;
            decimal holidayGrantMonthEndDays = 0;

            var holidayGrantMonthEndDaysValue = 0;
            //一ヶ月未満
            if (calculateFromDate.Month == calculateToDate.Month && calculateFromDate.Year == calculateToDate.Year)
            {
                // When the range starts and ends in the same month, no whole month is counted and
                // only the days in between accrue. For example, the 5th to the 20th gives 15 ×
                // 0.07 = 1.05; 30 or more days is capped at 2.08.
                holidayGrantMonth--;
                holidayGrantMonthEndDaysValue = calculateToDate.Day - calculateFromDate.Day;
                if (holidayGrantMonthEndDaysValue >= 30)
                {
                    holidayGrantMonthEndDays = 2.08m;
                }
                else
                {
                    holidayGrantMonthEndDays = holidayGrantMonthEndDaysValue * .07m;
                }
            }
            else
            {
                if (!isStartedFirstOfMonth)
                {
                    holidayGrantMonth--;
                    // These are the days left in the start month, including the start day. For
                    // example, a January 10 start gives 31 − 9 = 22 days, which is 1.54.
                    holidayGrantMonthEndDaysValue = DateTime.DaysInMonth(calculateFromDate.Year, calculateFromDate.Month) - (calculateFromDate.Day - 1);
                    if (holidayGrantMonthEndDaysValue >= 30)
                    {
                        holidayGrantMonthEndDays = 2.08m;
                    }
                    else {
                        holidayGrantMonthEndDays = holidayGrantMonthEndDaysValue * .07m;
                    }
                }
                // The end month is always treated as partial. For example, January 1 to March 15
                // gives 3 − 1 = 2 whole months plus 14 × 0.07 = 0.98, for a total of 5.14.
                holidayGrantMonth--;
                if ((calculateToDate.Day - 1) * .07m >= 2.08m)
                {
                    holidayGrantMonthEndDays += 2.08m;
                }
                else {
                    holidayGrantMonthEndDays += (calculateToDate.Day - 1) * .07m;
                }
            }

            // The previous accrual is removed here and the new one added afterwards, so
            // EarnedHoliday replaces its old value in DayQuantity instead of stacking on it.
            item.DayQuantity -= (float)item.EarnedHoliday;

            // 24.96 is twelve months at 2.08, so an exact full year is rounded to 25 days.
            if (holidayGrantMonth * 2.08m + holidayGrantMonthEndDays == 24.96m) 
            {
                item.EarnedHoliday = 25;
            }
            else if (holidayGrantMonth * 2.08m + holidayGrantMonthEndDays < 24.96m)
            {
                item.EarnedHoliday = holidayGrantMonth * 2.08m + holidayGrantMonthEndDays;
            }
            else 
            {
                // Each full 24.96 block of whole months counts as 25, and the remainder plus the
                // partial-month days is added on top. For example, 13 whole months give 25 + 2.08
                // + the partial days.
                item.EarnedHoliday = 25 * Math.Floor(holidayGrantMonth * 2.08m / 24.96m) + holidayGrantMonth * 2.08m % 24.96m + holidayGrantMonthEndDays;
            }
            item.DayQuantity += (float)item.EarnedHoliday;

            return new HolidayInfoVirtualization
            {
                EmployeeHolidayPeriodId = item.EmployeeHolidayPeriodId,
                EmployeeId = item.EmployeeId,
                CompanyHolidayPeriodId = item.CompanyHolidayPeriodId,
                DayQuantity = item.DayQuantity,
                EarnedHoliday = item.EarnedHoliday,
                HolidayCorrectionContract = item.HolidayCorrectionContract,
                HolidayPayDeducted = item.HolidayPayDeducted,
                HolidayTransferred = item.HolidayTransferred,
                HireDate = item.HireDate,
                PeriodEndDate = item.PeriodEndDate,
                PeriodStartDate = item.PeriodStartDate,
                UsedHoliday = item.UsedHoliday
            };
        }

        /// <summary>
        /// 年休使用可能日を取得する
        /// 付与日から4か月後の月末日
        /// </summary>
        /// <param name="date"> 付与日</param>
        /// <returns></returns>
        public static DateTime GetUsableToDate(this DateTime date) 
        {
            // The result is the last day of the month four months after the grant date. For
            // example, March 15 gives July 31. AddMonths clamps the day, so October 31 gives the
            // last day of February.
            var tmpDate = date.AddMonths(4);
            var daysInMonth = DateTime.DaysInMonth(tmpDate.Year, tmpDate.Month);
            tmpDate = tmpDate.AddDays(daysInMonth - tmpDate.Day);
            return tmpDate;
        }
    }
}

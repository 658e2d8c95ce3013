/*
 * Models an employee's whereabout record over a From–To span, either all-day or timed. Records can
 * only be built through the Create overloads. These check the dates with CheckDates and return a
 * Result that holds either the record or an error id, so an invalid span never becomes an
 * instance. HoursLogged derives hours from the span. Equality and hashing rest on Id alone, which
 * SetId can assign after creation.
 */
using WorkBook.Utility.Abstractions;

namespace WorkBook.Settings.BusinessModel;

public class EmployeeWhereAbout : IEquatable<EmployeeWhereAbout>
{
    /// <summary>
    /// Stamps LastUpdateDate with the current UTC time and records the given session id as
    /// LastUpdateResourceId.
    /// </summary>
    private EmployeeWhereAbout(int id,
        int employeeId,
        int whereType,
        bool allDay,
        string comment,
        DateTime from,
        DateTime to,
        int? userSessionId,
        bool isTrackedAgainstTime,
        int? tzOffset)
    {
        Id = id;
        EmployeeId = employeeId;
        From = from;
        To = to;
        WhereType = whereType;
        Comment = comment;
        AllDay = allDay;
        LastUpdateDate = DateTime.UtcNow;
        LastUpdateResourceId = userSessionId;
        IsTrackedAgainstTime = isTrackedAgainstTime;
        TzOffset = tzOffset;
    }

    /// <summary>
    /// Hours covered by the record. A timed record from 09:00 to 13:30 gives 4.5. An all-day record
    /// from Monday to Wednesday counts both end days, so (2 + 1) days × 24 = 72.
    /// </summary>
    public double HoursLogged
    {
        get
        {
            if (!AllDay)
            {
                return (To - From).TotalHours;
            }

            // Only the date parts of From and To are compared, so any time-of-day part is ignored for
            // all-day records.
            var numberOfDays = (To.Date - From.Date).Days + 1;
            return numberOfDays * 24;
        }
    }

    public int Id { get; private set; }
    public int EmployeeId { get; private set; }
    public DateTime From { get; private set; }
    public DateTime To { get; private set; }
    public int? TzOffset { get; private set; }
    public int WhereType { get; private set; }
    public string? Comment { get; private set; }
    public bool AllDay { get; private set; }
    public DateTime? LastUpdateDate { get; private set; }
    public int? LastUpdateResourceId { get; private set; }

    public bool IsTrackedAgainstTime { get; private set; }

    public static Result<EmployeeWhereAbout> Create(
        int id,
        int employeeId,
        int whereType,
        string comment,
        DateTime from,
        DateTime to,
        int? userSessionId,
        bool isTrackedAgainstTime,
        int tzOffset,
        bool? allDay = null)
    {
        // When the caller passes no allDay value, the record is treated as all-day.
        var allDayFinal = allDay ?? true;

        var checkResult = CheckDates(from, to);
        if (checkResult.IsError)
        {
            return Result.Error<EmployeeWhereAbout>(checkResult.MessageExceptionId);
        }

        // An empty comment is stored as null, so Comment is null rather than empty for records
        // without one.
        return Result.Success(new EmployeeWhereAbout(
            id,
            employeeId,
            whereType,
            allDayFinal,
            string.IsNullOrEmpty(comment) ? null : comment,
            from,
            to,
            userSessionId,
            isTrackedAgainstTime,
            tzOffset));
    }

    public static Result<EmployeeWhereAbout> Create(
        int employeeId,
        int whereType,
        string comment,
        DateTime from,
        DateTime to,
        int? userSessionId,
        bool isTrackedAgainstTime,
        int tzOffset,
        bool? allDay = null)
    {
        // Id 0 marks a record that has no id yet; SetId can set it later.
        return Create(0,
            employeeId,
            whereType,
            comment,
            from,
            to,
            userSessionId,
            isTrackedAgainstTime,
            tzOffset,
            allDay);
    }

    public void SetId(int id)
    {
        Id = id;
    }

    /// <summary>
    /// The calendar-date check runs first, so a To on an earlier day gets the first error. Only a
    /// same-day To that is earlier in time, such as 10:00 to 09:00, reaches the second check. Equal
    /// From and To pass.
    /// </summary>
    private static Result<Unit> CheckDates(DateTime from, DateTime to)
    {
        if (to.Date < from.Date)
        {
            return Result.Error<Unit>(63841);
        }

        if (to < from)
        {
            return Result.Error<Unit>(65829);
        }
        
        return Result.Success(new Unit());
    }

    public bool Equals(EmployeeWhereAbout? other)
    {
        if (other == null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        // Records are equal when their Ids match, whatever their other fields hold, so two records
        // both created with Id 0 compare equal.
        return Id == other.Id;
    }

    public override bool Equals(object? obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        // The exact type is required, so an instance of a derived type is never equal through this
        // overload.
        if (obj.GetType() != typeof(EmployeeWhereAbout))
        {
            return false;
        }

        return Equals((EmployeeWhereAbout)obj);
    }

    public override int GetHashCode()
    {
        return Id.GetHashCode();
    }
}

using WorkBook.Shared.Constants;
using WorkBook.Tasks.DataAccess;

namespace WorkBook.Tasks.Logic
{
    /// <summary>
    /// The typed provider that 055's CompanyWorkdaysLogic, EmployeeWorkdaysLogic and TaskWorkdaysLogic call: caches each
    /// entity's weekend type and holiday calendar id, read in batches through the entity's IHolidayWeekendInfoReader
    /// (written from those callers, after the untyped HolidayWeekendInfoProvider beside it).
    /// </summary>
    public class HolidayWeekendInfoProvider<TEntity>
    {
        private readonly IHolidayWeekendInfoReader<TEntity> _holidayWeekendInfoReader;
        private readonly Dictionary<int, (WeekendType type, int calendarId)> _dictionary = new Dictionary<int, (WeekendType type, int calendarId)>();
        private readonly HashSet<int> _entityToRead = new HashSet<int>();

        public HolidayWeekendInfoProvider(IHolidayWeekendInfoReader<TEntity> entityInfoReader)
        {
            _holidayWeekendInfoReader = entityInfoReader;
        }

        protected void AddEntities(IEnumerable<int> entityIds)
        {
            foreach (var entityId in entityIds)
            {
                if (!_dictionary.ContainsKey(entityId))
                {
                    _entityToRead.Add(entityId);
                }
            }
        }

        public async Task<Dictionary<int, (WeekendType type, int calendarId)>> GetWeekendsAndHolidayCalendarIds(List<int> entityIds)
        {
            AddEntities(entityIds);
            if (_entityToRead.Count > 0)
            {
                var read = await _holidayWeekendInfoReader.ReadInfo(_entityToRead.ToList());
                foreach (var (key, value) in read)
                {
                    _dictionary[key] = value;
                }

                _entityToRead.Clear();
            }

            var result = new Dictionary<int, (WeekendType type, int calendarId)>();
            foreach (var e in entityIds)
            {
                if (!_dictionary.TryGetValue(e, out var value))
                {
                    throw new EntityNotFoundException();
                }

                result[e] = value;
            }

            return result;
        }
    }

    /// <summary>The tasks' provider, which a service reuses so that tasks queued with AddTasks load in one batch.</summary>
    public class TaskHolidayWeekendInfoProvider : HolidayWeekendInfoProvider<WorkBook.Shared.ServiceModel.DTO.Task.Task>
    {
        public TaskHolidayWeekendInfoProvider(IHolidayWeekendInfoReader<WorkBook.Shared.ServiceModel.DTO.Task.Task> reader)
            : base(reader)
        {
        }

        public void AddTasks(IEnumerable<int> taskIds)
        {
            AddEntities(taskIds);
        }
    }
}

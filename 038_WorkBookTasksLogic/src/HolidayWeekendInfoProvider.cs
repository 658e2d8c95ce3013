/*
 * Caches a weekend type and a holiday calendar id for each entity id, loading them in batches
 * through the injected reader. Callers may queue ids with AddEntity or AddEntities before asking
 * for values. The first lookup of an id that is not cached then reads every queued id in one call.
 * All methods share the cache and the queue, and any id the reader does not return makes a lookup
 * throw EntityNotFoundException.
 */
using System.Runtime.CompilerServices;
// using WorkBook.Extensions; (namespace held by no part)
using WorkBook.Tasks.DataAccess;

namespace WorkBook.Tasks.Logic
{
    public class HolidayWeekendInfoProvider
    {
        private readonly IHolidayWeekendInfoReader _holidayWeekendInfoReader;
        /// <summary>
        /// Cache keyed by entity id; only ReadEntitiesAsync fills it.
        /// </summary>
        private readonly IDictionary<int, (int weekendType, int holidayCalendarId)> _dictionary = new Dictionary<int, (int weekendType, int holidayCalendarId)>();
        /// <summary>
        /// Ids queued for the next batched read; AddEntityToRead skips ids that are already cached.
        /// </summary>
        private readonly HashSet<int> _entityToRead = new HashSet<int>();

        public HolidayWeekendInfoProvider(IHolidayWeekendInfoReader entityInfoReader)
        {
            _holidayWeekendInfoReader = entityInfoReader;
        }

        public HolidayWeekendInfoProvider AddEntity(int entityId)
        {
            AddEntityToRead(entityId);
            return this;
        }

        private bool AddEntitiesToRead(IEnumerable<int> entityId)
        {
            var result = false;
            foreach (var e in entityId)
            {
                // The call sits before || so every id is still queued once result is true; with
                // the operands swapped, short-circuiting would stop queuing after the first
                // uncached id.
                result = AddEntityToRead(e) || result;
            }

            return result;
        }

        /// <summary>
        /// Returns true whenever the id is not cached yet, even if it was already queued, so
        /// callers know a read is needed.
        /// </summary>
        private bool AddEntityToRead(int entityId)
        {
            if (!_dictionary.ContainsKey(entityId))
            {
                _entityToRead.Add(entityId);
                return true;
            }

            return false;
        }

        public HolidayWeekendInfoProvider AddEntities(IEnumerable<int> entityIds)
        {
            foreach (var entityId in entityIds)
            {
                AddEntity(entityId);
            }

            return this;
        }

        public async Task<int> GetWeekendType(int entityId)
        {
            // For example, with 2 and 3 queued by AddEntities, asking for uncached 4 reads 2, 3
            // and 4 in one call; a cached id skips the read.
            if (AddEntityToRead(entityId))
            {
                await ReadEntitiesAsync();
            }

            if (_dictionary.TryGetValue(entityId, out var result))
            {
                return result.weekendType;
            }

            throw new EntityNotFoundException();
        }

        public async Task<int> GetHolidayCalendarId(int entityId)
        {
            if (AddEntityToRead(entityId))
            {
                await ReadEntitiesAsync();
            }

            if (_dictionary.TryGetValue(entityId, out var result))
            {
                return result.holidayCalendarId;
            }

            throw new EntityNotFoundException();
        }

        private async Task ReadEntitiesAsync()
        {
            var entitiesToRead = _entityToRead.ToList();
            var list = await _holidayWeekendInfoReader.ReadInfo(entitiesToRead);
            foreach (var (key, value) in list)
            {
                // Assigning through the indexer overwrites an id that is already cached instead of
                // throwing on a duplicate key.
                _dictionary[key] = value;
            }
        }

        public async Task<Dictionary<int, (int weekendType, int holidayCalendarId)>> GetWeekendsAndHolidayCalendarIds(List<int> entityIds)
        {
            var result = new Dictionary<int, (int weekendType, int holidayCalendarId)>();
            if (AddEntitiesToRead(entityIds))
            {
                await ReadEntitiesAsync();
            }

            // Duplicate ids just write the same key twice; an empty list skips the read and
            // returns an empty dictionary.
            foreach (var e in entityIds)
            {
                if (_dictionary.TryGetValue(e, out var value))
                {
                    result[e] = value;
                }
                else
                {
                    throw new EntityNotFoundException();
                }
            }

            return result;
        }
    }
}

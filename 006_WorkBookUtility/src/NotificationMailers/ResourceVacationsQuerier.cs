/*
 * Tells whether a resource has a non-deleted vacation covering at least one of the given dates.
 * HasVacationsAsync strips the time from each date and passes the dates to the predicate builders.
 * The builders OR one interval test per date onto a false seed. OrmLite turns the result into the
 * WHERE clause of an existence query.
 */
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace WorkBook.Utility.NotificationMailers
{
    internal class ResourceVacationsQuerier
    {
        private readonly IDbConnection dbConnection;

        internal ResourceVacationsQuerier(IDbConnection dbConnection)
        {
            this.dbConnection = dbConnection ?? throw new ArgumentNullException(nameof(dbConnection));
        }

        /// <summary>
        /// An empty dates array leaves only the false seed, so no row can match and the result is
        /// false; a null array throws.
        /// </summary>
        internal async Task<bool> HasVacationsAsync(int resourceId, params DateTime[] dates)
        {
            if (dates == null)
                throw new ArgumentNullException(nameof(dates));

            IEnumerable<DateTime> noTimeDates = dates.Select(d => d.Date);

            var query = dbConnection.From<ResourceVacationDto>()
                .Where(v => v.ResourceId == resourceId)
                .Where(v => v.Deleted == false)
                .Where(BuildVacationMatchesAtLeastOneDateExpression(noTimeDates));

            return await dbConnection.ExistsAsync<ResourceVacationDto>(query).ConfigureAwait(false);
        }

        private static Expression<Func<ResourceVacationDto, bool>> BuildVacationMatchesAtLeastOneDateExpression(IEnumerable<DateTime> dates)
        {
            var expression = PredicateBuilder.False<ResourceVacationDto>();
            foreach (var date in dates)
                expression = expression.Or(BuildVacationMatchesDateExpression(date));
            return expression;
        }

        /// <summary>
        /// Example: a vacation from the 3rd to the 5th matches the 3rd, 4th and 5th. A row with no
        /// end date matches only on its exact start date.
        /// </summary>
        private static Expression<Func<ResourceVacationDto, bool>> BuildVacationMatchesDateExpression(DateTime date)
        {
            // the date interval endpoints are inclusive in the database: [startdate, enddate]
            return v => (v.VacationStartDate <= date && v.VacationEndDate >= date) || (v.VacationStartDate == date && v.VacationEndDate == null);
        }
    }

    /// <summary>
    /// Columns are aliased to the resource vacation table; only the fields the existence check
    /// reads are mapped.
    /// </summary>
    [Alias("RessFerie")]
    public class ResourceVacationDto
    {
        [Alias("RessID")]
        public int ResourceId { get; set; }

        [Alias("FerieBeginDate")]
        public DateTime VacationStartDate { get; set; }

        [Alias("FerieEndDate")]
        public DateTime? VacationEndDate { get; set; }

        public bool Deleted { get; set; }
    }
}

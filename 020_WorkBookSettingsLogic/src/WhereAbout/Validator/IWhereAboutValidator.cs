using WorkBook.Settings.BusinessModel;
// using WorkBook.Settings.BusinessModel.Interfaces; (namespace held by no part)
using WorkBook.Settings.Logic.WhereAbout.DTO;
using WorkBook.Utility.Abstractions;
using System;
using System.Threading.Tasks;

namespace WorkBook.Settings.Logic.WhereAbout.Validator
{
    /// <summary>
    /// Validates where-am entries. Each check returns a Result, not an exception, so failures can
    /// be collected.
    /// </summary>
    public interface IWhereAboutValidator
    {
        /// <summary>
        /// Returns the validator itself so that calls can be chained; the added rules are later run
        /// by Validate.
        /// </summary>
        IWhereAboutValidator AddRule(Func<Task<Result<Unit>>> rule);

        /// <summary>
        /// The time-required flag may be null; it is passed in from the same source that
        /// IsTimeRequired returns.
        /// </summary>
        Task<Result<Unit>> IsDataValid(bool? isTimeRequired, AddWhereAboutDto addWhereAboutDto, WhereAboutType whereAboutType);
        /// <summary>
        /// Checks if the session user is either a company or client director or has manage access to a given employee
        /// </summary>
        Task<Result<Unit>> HasAccess(int sessionUserId, int employeeId);

        /// <summary>
        /// Checks if employee has the correct timesteps for the given company
        /// This time step setting defines how the system will round the time for Where Ams.
        /// It has no relation to the time steps used for time entries.
        /// For example, if this is set o 15, Where Ams will have times following the pattern 9:00, 9:15, 9:30, 9:45.
        /// Ot is computed based on the start time of the Where Am.
        /// </summary>
        Task<Result<Unit>> HasCorrectTimeStep(AddWhereAboutDto addWhereAboutDto, WhereAboutType whereAboutType);

        /// <summary>
        /// Queries the database to see if that employee has a wheream that falls within the one we are trying to create
        /// </summary>
        Task<Result<Unit>> HasWhereAboutConflicts(AddWhereAboutDto addWhereAboutDto);
        /// <summary>
        /// Runs the rules added through AddRule.
        /// </summary>
        Task<Result<Unit>> Validate();

        /// <summary>
        /// Validates Where Am type (driving Y/N + time required Y/N)
        /// </summary>
        Task<Result<Unit>> HasCorrectWhereaboutType(WhereAboutType whereAboutType, bool? isTimeRequired);

        /// <summary>
        /// Ensures that where abouts with block type Start have start times that are before their end time and vice versa
        /// </summary>
        Task<Result<Unit>> HasCorrectTimestampSequence(int minutesFrom, WhereAboutType whereAboutType, bool? isTimeRequired);

        /// <summary>
        /// Determines validity of time zone offset
        /// </summary>
        Task<Result<Unit>> HasValidTimezoneOffset(int? tzOffset);
    }
}

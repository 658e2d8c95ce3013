using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Settings.Module.Services.Report
{
    /// <summary>
    /// The priority check that the built pieces (.11, ReportAndWatermarkServiceMethods) call. Its one declaration,
    /// ReportAndWatermarkService.cs, is left out of the build; these are its lines. When that file comes in, this piece goes.
    /// </summary>
    internal partial class ReportAndWatermarkService : WorkBookService
    {
        /// <summary>
        /// A priority must be 1 or higher. Zero and negative values throw.
        /// </summary>
        private void CheckPriority(int priority)
        {
            if (priority <= 0)
            {
                throw new WorkBookMessageException("Priority must be a positive number");
            }
        }
    }
}

/*
 * Declares an asynchronous lookup for several employee ids within an optional date window.
 */
namespace WorkBook.Resources.Module.Logic
{
    public interface ICapacityService
    {
        Task LookupMulti(List<int> employeeIds, DateTime? startCalculation, DateTime? endCalculation);
    }
}

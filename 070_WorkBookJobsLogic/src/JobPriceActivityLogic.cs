// using WorkBook.Jobs.BusinessModel.Extension; (namespace held by no part)
using WorkBook.Jobs.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Dimension;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
// Dimension numbers are the built-in dimension ids of DimensionEnum.
using DimensionNumber = WorkBook.Shared.Constants.DimensionEnum;

namespace WorkBook.Jobs.Logic;

public class JobPriceActivityLogic : IJobPriceActivityLogic
{
    private readonly PelreTiaService _wbService;
    public JobPriceActivityLogic(PelreTiaService wbService)
    {
        _wbService = wbService;
    }
    
    /// <summary>
    /// Copies the job's Department dimension values onto the price activity identified by priceId.
    /// It returns true only when the job has at least one Department value and the first option
    /// returned for those values is active; every other path returns false and writes nothing.
    /// </summary>
    public async Task<bool> AddDimensionDepartment(int jobId, int priceId)
    {
        //Copy Dimensions from Job to Job Price
        var dimensionDepartments = await _wbService.ResolveAsync<DimensionValue>(new DimensionValuesRequest
        {
            Key = DimensionReferenceKey.Job,
            Id = jobId
        });
        // Keeps only the entries whose Number is the Department dimension id, so no other
        // dimension on the job is copied.
        var departmentData = dimensionDepartments.Data.Where(x => x.Number == (int)DimensionNumber.Department).ToList();
        if (departmentData.Count > 0)
        {
            // Looks up the option records for the selected department value ids with a POST filter
            // request.
            var dimesionOptions = await _wbService.ResolveAsync<List<DimensionOption>>(
                new DimensionOptionsFilterRequest
                {
                    DimensionId = (int)DimensionNumber.Department, 
                    Ids = departmentData.Select(x =>
                        x.Value.Value).ToList()
                }, "POST");
            if (dimesionOptions != null && dimesionOptions.Count > 0)
            {
                // Only the first returned option's Active flag is checked, even when several
                // department values were found.
                if (dimesionOptions[0].Active.Value)
                {
                    // Posts the same filtered entries under the JobPriceActivity key, so the price
                    // receives exactly the department values the job had.
                    await _wbService.ResolveAsync(new DimensionValue
                    {
                        Id = priceId,
                        Key = DimensionReferenceKey.JobPriceActivity,
                        Data = departmentData
                    }, "POST");
                    return true;
                }
            }
        }

        return false;
    }

    
}

/*
 * Looks up the employee for a mileage entry through the database context and returns it. When the
 * lookup yields null, it throws a WorkBookMessageException that carries both the service's message
 * text and the EmployeeNotValidForMileageEntry enum value, so a caller never receives null.
 */
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.Request.System; (namespace held by no part)

namespace WorkBook.PersonalExpense.Logic;

public class MileageEntryLogic : IMileageEntryLogic
{
    private readonly PelreTiaService _wbService;
    private readonly IMileageEntryDbContext _dbContext;
    
    public MileageEntryLogic(PelreTiaService wbService, IMileageEntryDbContext dbContext)
    {
        _wbService = wbService;
        _dbContext = dbContext;
    }

    public async Task<Employee> ValidateMileageEntryEmployee(int employeeId)
    {
        var entry = await _dbContext.GetMileageEntryEmployee(employeeId);
        
        // A null result is the only failure case checked here.
        if (entry is null)
        {
            throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.EmployeeNotValidForMileageEntry), MessageEnum.EmployeeNotValidForMileageEntry);
        }

        return entry;
    }
}

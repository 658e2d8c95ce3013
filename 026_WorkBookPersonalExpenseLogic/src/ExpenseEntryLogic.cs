/*
 * Checks that an expense entry refers to an existing employee by looking the employee up through
 * the expense-entry data context, and turns a missing record into a message exception.
 */
using System;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.PersonalExpense.Logic
{
    public class ExpenseEntryLogic : IExpenseEntryLogic
    {
        private readonly PelreTiaService _wbService;
        private readonly IExpenseEntryDbContext _dbContext;

        public ExpenseEntryLogic(PelreTiaService wbService, IExpenseEntryDbContext dbContext)
        {
            _wbService = wbService;
            _dbContext = dbContext;
        }
        public async Task<Employee> ValidateExpenseEntryEmployee(int employeeId)
        {
            var employee = await _dbContext.GetExpenseEntryEmployee(employeeId);
            // A null result raises WorkBookMessageException carrying both the
            // Employee_Id_Not_Found text from the service and the enum value itself, so callers
            // get the message and its code.
            if (employee == null) throw new WorkBookMessageException(_wbService.GetMessage(MessageEnum.Employee_Id_Not_Found), MessageEnum.Employee_Id_Not_Found);
            return employee;
        }
    }
}

// The employee's monthly values (dbo.ResourceMonthValue, the table 008's EmployeeMonthlyTarget names) that the client's
// EmployeeSettingsDomainContext lists, adds, edits and removes, and the move of an employee to another company
// (dbo.EmpMoveComp), as its EmployeeMonthlyValues view and EmployeeMoveCompanyDialog call them; and the submits of the
// employee's reporting dimensions (EmpReportDimensions).
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    public partial class EmployeeSettingsDomainService
    {
        /// <summary>
        /// Filters to one employee and one value type and sorts by year. The result stays a
        /// deferred query, so nothing reaches the database until it is enumerated, and further
        /// operators can still be composed onto it.
        /// </summary>
        public IQueryable<ResourceMonthValue> GetResourceMonthValues(int empId, int valueType)
        {
            return DataContext.GetTable<ResourceMonthValue>()
                .Where(x => x.ResourceId == empId && x.ValueType == valueType)
                .OrderBy(x => x.YearNo);
        }

        public void InsertResourceMonthValue(ResourceMonthValue value)
        {
            // Only queues the row; the INSERT runs on submit, and that is when the identity
            // RecordId is read back.
            DataContext.GetTable<ResourceMonthValue>().InsertOnSubmit(value);
        }

        public void UpdateResourceMonthValue(ResourceMonthValue value)
        {
            // Attaching with the change set's original copy lets the context compare old and new
            // values, so only changed columns are written and each column except Total is checked
            // against its original value.
            DataContext.GetTable<ResourceMonthValue>().Attach(value, this.ChangeSet.GetOriginal(value));
        }

        public void DeleteResourceMonthValue(ResourceMonthValue value)
        {
            // DeleteOnSubmit needs a tracked entity and this one arrives detached, so it must be
            // attached first.
            DataContext.GetTable<ResourceMonthValue>().Attach(value);
            DataContext.GetTable<ResourceMonthValue>().DeleteOnSubmit(value);
        }

        /// <summary>
        /// Reporting dimension rows take the same steps as the monthly values: queue the insert,
        /// attach with the original for an update, and attach before a delete.
        /// </summary>
        public void InsertDimensionEmployeeReportingList(DimensionEmployeeReportingList entity)
        {
            DataContext.DimensionEmployeeReportingLists.InsertOnSubmit(entity);
        }

        public void UpdateDimensionEmployeeReportingList(DimensionEmployeeReportingList entity)
        {
            DataContext.DimensionEmployeeReportingLists.Attach(entity, this.ChangeSet.GetOriginal(entity));
        }

        public void DeleteDimensionEmployeeReportingList(DimensionEmployeeReportingList entity)
        {
            DataContext.DimensionEmployeeReportingLists.Attach(entity);
            DataContext.DimensionEmployeeReportingLists.DeleteOnSubmit(entity);
        }

        /// <summary>
        /// Moves the employee to the company and department from the employment date; answers the employee's new ID.
        /// </summary>
        [Invoke]
        public int? EmpMoveComp(int? empId, int? toCompId, int? toCompDepId, DateTime? employDate)
        {
            // Passed by reference so the procedure's output parameter can fill it with the new
            // employee's ID.
            int? newEmpId = null;
            // The current user's ID goes in as UID; the procedure's return value is an error code,
            // and only 0 skips ThrowExceptionFromErrorID.
            int errorId = DataContext.EmpMoveComp(CurrentUser.UserID, empId, toCompId, toCompDepId, employDate, ref newEmpId);
            if (errorId != 0)
                ThrowExceptionFromErrorID(errorId);
            return newEmpId;
        }
    }

    public partial class EmployeeSettingsDataClassesDataContext
    {
        /// <summary>
        /// ExecuteMethodCall reads these Function and Parameter attributes from the running method
        /// by reflection, so the names and the parameter order must match the procedure.
        /// </summary>
        [Function(Name = "dbo.EmpMoveComp")]
        public int EmpMoveComp([Parameter(Name = "UID", DbType = "Int")] int? uID, [Parameter(Name = "EmpId", DbType = "Int")] int? empId, [Parameter(Name = "ToCompId", DbType = "Int")] int? toCompId, [Parameter(Name = "ToCompDepId", DbType = "Int")] int? toCompDepId, [Parameter(Name = "EmployDate", DbType = "DateTime")] DateTime? employDate, [Parameter(Name = "NewEmpId", DbType = "Int")] ref int? newEmpId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, empId, toCompId, toCompDepId, employDate, newEmpId);
            // Index 5 is the sixth argument, NewEmpId, whose output value replaces the one passed
            // in.
            newEmpId = ((int?)(result.GetParameterValue(5)));
            return ((int)(result.ReturnValue));
        }
    }

    [Table(Name = "dbo.ResourceMonthValue")]
    public class ResourceMonthValue
    {
        /// <summary>
        /// The database generates RecordId and AutoSync reads it back after insert, so a new row's
        /// key is only valid after submit.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)]
        public int RecordId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ResourceId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int YearNo { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ValueType { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int CurrencyId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int ApprovalStatus { get; set; }

        [Column(DbType = "DateTime")]
        public DateTime? ApprovalDate { get; set; }

        /// <summary>
        /// Twelve nullable money columns, M1 to M12; null is kept apart from 0.
        /// </summary>
        [Column(DbType = "Money")] public decimal? M1 { get; set; }
        [Column(DbType = "Money")] public decimal? M2 { get; set; }
        [Column(DbType = "Money")] public decimal? M3 { get; set; }
        [Column(DbType = "Money")] public decimal? M4 { get; set; }
        [Column(DbType = "Money")] public decimal? M5 { get; set; }
        [Column(DbType = "Money")] public decimal? M6 { get; set; }
        [Column(DbType = "Money")] public decimal? M7 { get; set; }
        [Column(DbType = "Money")] public decimal? M8 { get; set; }
        [Column(DbType = "Money")] public decimal? M9 { get; set; }
        [Column(DbType = "Money")] public decimal? M10 { get; set; }
        [Column(DbType = "Money")] public decimal? M11 { get; set; }
        [Column(DbType = "Money")] public decimal? M12 { get; set; }

        /// <summary>
        /// Total is left out of the concurrency check, so a differing Total in the database never
        /// causes an update conflict.
        /// </summary>
        [Column(DbType = "Money NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public decimal Total { get; set; }
    }
}

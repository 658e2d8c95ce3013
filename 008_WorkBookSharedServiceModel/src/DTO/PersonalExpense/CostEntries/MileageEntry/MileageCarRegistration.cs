/*
 * Maps an employee's car registration rows in the MileageEmployeeCar table. It also serves as the
 * request type for PUT on /personalexpense/mileage/carregistrationnumber, so the same shape
 * crosses the API and maps to the table.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ServiceModel.Requests.Interfaces; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry
{
    [Alias("MileageEmployeeCar")]
    [Route("/personalexpense/mileage/carregistrationnumber", Verbs = "PUT")]
    public class MileageCarRegistration
    {
        [PrimaryKey]
        [AutoIncrement]
        public int RecordId { get; set; }
        /// <summary>
        /// Read-only mirror of RecordId for code that expects an Id. [Ignore] keeps OrmLite from
        /// treating it as a column. Because it has no setter, a deserialized request cannot change
        /// it.
        /// </summary>
        [Ignore]
        public int Id
        {
            get
            {
                return RecordId;
            }
        }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), "Id")]
        public int EmployeeId { get; set; }
        
        /// <summary>
        /// Not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public DateTime FromDate { get; set; }
        public string CarName { get; set; }

        [Alias("CarRegNo")]
        public string CarRegistrationNumber { get; set; }

        /// <summary>
        /// Stored in the IsActive column.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }
    }
}

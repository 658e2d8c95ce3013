using ServiceStack.DataAnnotations;
using System;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// Execute event as a view, contain all conflicts, between tasks and offday and absence (absence is not apply ) and actual hours (Out to the system)
    /// </summary>
    public class TaskRecurrenceBookingConflict
    {
        /// <summary>
        /// This is a read-only view; the AutoIncrement key only names the row for OrmLite.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Booking event type id:  <see cref="WorkBook.Shared.eBookingEventType" />
        /// </summary>
        [Alias("RefType")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Id related to the Booking event, ie ActualHour Id, Absence id, Taskrecurrencebooking Id
        /// </summary>
        [Alias("RefId")]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Resource id
        /// </summary>
        [Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Time of Booking start
        /// </summary>
        public DateTime BookingStart { get; set; }

        /// <summary>
        /// Time of Booking end
        /// </summary>
        public DateTime BookingEnd { get; set; }

        /// <summary>
        /// Booking Hours
        /// </summary>
        [Alias("HrsUsed")]
        public decimal HoursUsed { get; set; }
        
        /// <summary>
        /// Date of creation
        /// </summary>
        public DateTime? CreateDate { get; set; }
        
        /// <summary>
        /// Nullable int, not bool, so the view may return no value here.
        /// </summary>
        public int? StartTimeIsFixed { get; set; }
        
        /// <summary>
        /// Task Recurrence Booking Id
        /// </summary>
        public int RecurrenceBookingId { get; set; }
        
        /// <summary>
        /// Conflict is a plain int with no meaning given here; read it only through code that
        /// defines its values.
        /// </summary>
        public int Conflict { get; set; }
    }
}

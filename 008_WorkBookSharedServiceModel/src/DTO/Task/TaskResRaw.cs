using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
    /// <summary>
    /// Task resource raw information from db, client should request a task resource from service
    /// Works as a view, not an individual table
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("TaskRes")]
    public class TaskResRaw : ShouldSerializeFields, TaskResourceBookingData
    {
        /// <summary>
        /// DB PK
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("TaskResId")]
        public int Id { get; set; }

        /// <summary>
        /// Id på den opgave der redigeres
        /// </summary>
        [ForeignKeyInformation(typeof(Task), "Id")]
        public int TaskId { get; set; }

        /// <summary>
        /// Id på ressourcen
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("ResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        /// <summary>
        /// Timer der forventes at blive brugt
        /// </summary>
        [Alias("Hrs")]
        public decimal Hours { get; set; }

        /// <summary>
        /// Timer som ressourcen ikke har booket igennem medarb. reg.
        /// </summary>
        [Alias("HrsNotBooked")]
        public decimal HoursNotBooked { get; set; }

        /// <summary>
        /// Antal estimerede arbejdstimer tilbage
        /// </summary>
        [Alias("HrsEstRem")]
        public decimal HoursEstimatedRemaining { get; set; }

        /// <summary>
        /// Fortæl om opgaven er markeret som udført
        /// </summary>
        public bool Done { get; set; }

        /// <summary>
        /// Droppes denne resource i kapacitets beregningerne.
        /// </summary>
        public bool DropCapacityCalc { get; set; }

        /// <summary>
        /// Kommentar til resource på task
        /// </summary>
        public string Comment { get; set; }

        /// <summary>
        /// Same mapping as TaskResDTO, but ResId is a non-nullable ResourceId here, so a null ResId
        /// in the database would not fit.
        /// </summary>
        public DateTime? ReadDate { get; set; }

        /// <summary>
        /// Dato hvor opgaven er oprettet
        /// </summary>
        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Dato hvor opgaven er udført.
        /// </summary>
        public DateTime? DoneDate { get; set; }

        /// <summary>
        /// bekræfte, afvise/rejecte
        /// </summary>
        [ForeignKeyInformation(typeof(TaskResourceProgressStatus), "Id")]
        public int? ProgressStatusId { get; set; }

        /// <summary>
        /// A nullable sort position, as in TaskResDTO.
        /// </summary>
        public int? SortOrder { get; set; }

        /// <summary>
        /// Bruges render skjult opgave via kommentar stregen
        /// </summary>
        public bool HideUntilNewComment { get; set; }

        /// <summary>
        /// Date of last update
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Id of the resource that did last update
        /// </summary>
        [Alias("UpdateId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UpdateResourceId { get; set; }

        /// <summary>
        /// Booking status
        /// </summary>
        public int? BookingApprovalStatus { get; set; }
    }
}

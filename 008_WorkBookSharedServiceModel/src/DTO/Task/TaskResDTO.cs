using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	/// <summary>
	/// Task resource insert/update
	/// </summary>
	[ServiceStack.RouteAttribute("/task/{TaskId}/resource", Verbs = "POST", Summary = "Update Task Resource. If Id is 0, insert instead")]
	[UpdateResourceAndDate(nameof(UpdateResourceId), nameof(UpdateDate))]
	[ServiceStack.DataAnnotations.Alias("TaskRes")]
	public class TaskResDTO : ShouldSerializeFields, TaskResourceBookingData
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
		[ForeignKeyInformation(typeof(DTO.Task.Task), "Id")]
		public int TaskId { get; set; }

		/// <summary>
		/// Id på ressourcen
		/// </summary>
		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? ResId { get; set; }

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
		/// ReadDate, SortOrder and UserParkTaskUntilDate are nullable; null means no value has been
		/// set.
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
		/// Nullable, so rows without an order must be handled when sorting.
		/// </summary>
		public int? SortOrder { get; set; }

		/// <summary>
		/// Navn på ressource (RW IO)
		/// </summary>
		[BelongTo(typeof(Resource))]
		[ServiceStack.DataAnnotations.Alias("RessNavn")]
		[ServiceStack.DataAnnotations.Ignore]
		public string Name { get; set; }

		/// <summary>
		/// Initialer på ressourcen (RW IO)
		/// </summary>
		[BelongTo(typeof(Resource))]
		[ServiceStack.DataAnnotations.Alias("ResInitials")]
		[ServiceStack.DataAnnotations.Ignore]
		public string Initials { get; set; }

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
		/// Set once on insert; the UpdateResourceAndDate attribute on the class names only the
		/// update fields.
		/// </summary>
		[Alias("CreateId")]
		[ForeignKeyInformation(typeof(Resource), "Id")]
		public int? CreateResourceId { get; set; }

		/// <summary>
		/// Resource id (RW IO)
		/// </summary>
		public int? BookedByResourceId { get; set; }

		/// <summary>
		/// Booking status
		/// </summary>
		public int? BookingApprovalStatus { get; set; }

		/// <summary>
		/// Rejection resource Id
		/// </summary>
		public int? BookingApprovalRejectResourceId { get; set; }

		/// <summary>
		/// Rejection comment
		/// </summary>
		public string BookingApprovalRejectComment { get; set; }

		/// <summary>
		/// RW IO for bolean
		/// </summary>
		public DateTime? BookingApprovalRejectDate { get; set; }

		/// <summary>
		/// Forskelligt fra Task-cost
		/// </summary>
		[IgnoreDataMember]
		public decimal? Cost { get; set; }

		/// <summary>
		/// Forskelligt fra Task-sale
		/// </summary>
		[IgnoreDataMember]
		public decimal? Sale { get; set; }

		/// <summary>
		/// RW IO
		/// </summary>
		public int? ApprovalStatus { get; set; } // BookingApprovalStatus

		/// <summary>
		/// like task comment but only for this user, maybe become personal task comment in future.
		/// </summary>
		public string PersonalComment { get; set; }

		public DateTime? UserParkTaskUntilDate { get; set; }

		/// <summary>
		/// Forskelligt fra TMSale på taskresourcer. Skal smides væk til fordel for currencySale
		/// </summary>
		[IgnoreDataMember]
		[Alias("ICSale")]
		public decimal? InterCompanySale { get; set; }
	}
}

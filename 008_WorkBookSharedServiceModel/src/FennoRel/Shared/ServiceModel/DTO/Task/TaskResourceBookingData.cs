namespace WorkBook.Shared.ServiceModel.DTO.Task
{
	/// <summary>
	/// Booking figures for one task: hours, hours not yet booked and an optional approval status.
	/// </summary>
	public interface TaskResourceBookingData
	{
		int TaskId{ get; set; }
		decimal Hours { get; set; }
		decimal HoursNotBooked { get; set; }
		int? BookingApprovalStatus { get; set; }
	}
}

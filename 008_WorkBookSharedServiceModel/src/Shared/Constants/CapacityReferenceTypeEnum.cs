namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// What a suggested resource booking (TaskRecurrenceBookingConflict.ReferenceType, column RefType) was made from.
	/// 055's TaskRecurrenceService names only TaskRecurrenceBooking; own value: no file shows it.
	/// </summary>
	public enum CapacityReferenceTypeEnum
	{
		TaskRecurrenceBooking = 1
	}
}

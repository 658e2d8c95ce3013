namespace WorkBook.Jobs.Logic;

/// <summary>
/// The booking method of a job plan (enum 347 - Booking method; JobPlan.BookingMethod carries its number).
/// </summary>
public enum BookingMethod
{
    UseFirstFreeCapacity = 1,
    EvenDistributionOfHours = 2
}

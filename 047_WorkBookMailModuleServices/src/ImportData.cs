using System;
// using WorkBook.Shared.ServiceModel.DTO.Job.Shipments; (namespace held by no part)

namespace WorkBook.Mail.Module.Services;

/// <summary>
/// Holds one calendar event being imported. The times are optional alongside the required dates,
/// and EventId identifies the source event.
/// </summary>
internal struct ImportData
{
    public string Title;

    public DateTime? StartTime;

    public DateTime StartDate;

    public DateTime? EndTime;

    public DateTime EndDate;

    public decimal Hours;

    public string EventId;
}

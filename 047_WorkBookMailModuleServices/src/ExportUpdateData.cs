using System;
// using WorkBook.Shared.ServiceModel.DTO.Job.Shipments; (namespace held by no part)

namespace WorkBook.Mail.Module.Services;

/// <summary>
/// Holds the data for one exported calendar entry that is being updated. ImportId refers to its
/// imported counterpart.
/// </summary>
internal struct ExportUpdateData
{
    public DateTime StartDate;

    public DateTime EndDate;

    public string Subject;

    public string Body;

    public long ImportId;
}

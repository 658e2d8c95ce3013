using WorkBook.Shared.ServiceModel.DTO.Core.Communication;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Communication;

/// <summary>
/// Request to get the status of the mini profiler
/// </summary>
public class MiniProfilerStatusRequest : IReturn<MiniProfilerStatus>;

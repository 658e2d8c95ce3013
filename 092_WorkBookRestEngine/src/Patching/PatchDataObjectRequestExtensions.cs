using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.Patching;

/// <summary>
/// The form of PatchObject that the module services call without a type argument
/// (<c>var po = await this.PatchObject(_userSessionProvider, request.Patch); return await po.Execute(true);</c>, about a
/// hundred calls). Declared nowhere in the first commit; written from those calls: the patched type is the one the
/// current request DTO returns (its <see cref="IReturn{T}"/>), e.g. PipelineStatusesPatchRequest : IReturn&lt;PipelineStatus&gt;.
/// </summary>
public static class PatchDataObjectRequestExtensions
{
	public static async Task<dynamic> PatchObject(
		this PelreTiaService service,
		IUserSessionProvider userSessionProvider,
		Dictionary<string, string> patch,
		MessageEnum? customMessageId = null)
	{
		var requestDto = (service as IRequiresRequest)?.Request?.Dto
			?? throw new InvalidOperationException("PatchObject without a type argument needs the request DTO of the current request.");
		var patchedType = requestDto.GetType().GetInterfaces()
				.FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IReturn<>))?.GetGenericArguments()[0]
			?? throw new InvalidOperationException($"{requestDto.GetType().Name} does not say which type it patches (IReturn<T>).");

		var method = typeof(PatchDataObjectExtensions).GetMethod(nameof(PatchDataObjectExtensions.PatchObject))!.MakeGenericMethod(patchedType);
		var task = (Task)method.Invoke(null, new object[] { service, userSessionProvider, patch, customMessageId })!;
		await task.ConfigureAwait(false);
		return ((dynamic)task).Result;
	}
}

using System;
using ServiceStack;
using ServiceStack.Web;

namespace WorkBook.RestEngine.Error_Handeling;

/// <summary>
/// Allow us to define custom behavior for exception handling in our services
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public abstract class ExceptionHandlingAttribute : Attribute
{
	/// <summary>
	/// Implemented in subclases to do proper exception handling for a service
	/// </summary>
	/// <param name="request">Request</param>
	/// <param name="requestDTO">Request DTO</param>
	/// <param name="exception">Exception generated.</param>
	protected abstract object DoProcessException(IRequest request, Service service, object requestDTO, Exception exception);

	/// <summary>
	/// Entry point for exception handeling
	/// </summary>
	/// <param name="request">Request</param>
	/// <param name="requestDTO">Request DTO</param>
	/// <param name="exception">Exception generated.</param>
	public object ProcessException(IRequest request, Service service, object requestDTO, Exception exception)
	{
		// Subclasses supply the handling; whatever object they return is what the caller passes on
		// as the result.
		return DoProcessException(request, service, requestDTO, exception);
	}
}

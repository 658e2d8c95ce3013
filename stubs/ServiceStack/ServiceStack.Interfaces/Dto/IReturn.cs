// Stand-in for ServiceStack's IReturn / IReturnVoid / verb marker interfaces (no registry serves ServiceStack).
namespace ServiceStack {
	/// <summary>Marks a request DTO; the response type is given by <see cref="IReturn{T}"/>.</summary>
	public interface IReturn { }

	/// <summary>A request DTO whose service answers with a <typeparamref name="T"/>.</summary>
	public interface IReturn<T> : IReturn { }

	/// <summary>A request DTO whose service answers with no body.</summary>
	public interface IReturnVoid : IReturn { }

	/// <summary>Marks a request DTO with the HTTP verb it is sent with.</summary>
	public interface IVerb { }
	public interface IGet : IVerb { }
	public interface IPost : IVerb { }
	public interface IPut : IVerb { }
	public interface IDelete : IVerb { }
	public interface IPatch : IVerb { }
	public interface IOptions : IVerb { }
}

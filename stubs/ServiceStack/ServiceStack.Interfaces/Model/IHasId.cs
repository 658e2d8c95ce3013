// Stand-in for ServiceStack.Model's id interfaces (no registry serves ServiceStack).
namespace ServiceStack.Model {
	/// <summary>An object with an id of type <typeparamref name="T"/>.</summary>
	public interface IHasId<T> {
		T Id { get; }
	}

	public interface IHasStringId : IHasId<string> { }
	public interface IHasIntId : IHasId<int> { }
	public interface IHasLongId : IHasId<long> { }
	public interface IHasGuidId : IHasId<Guid> { }
}

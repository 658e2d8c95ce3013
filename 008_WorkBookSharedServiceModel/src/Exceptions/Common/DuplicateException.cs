namespace WorkBook.Shared.ServiceModel.Exceptions.Common {
	/// <summary>
	/// Thrown when a save would store a name or key that already exists.
	/// </summary>
	public class DuplicateException: WorkBookException {
		public DuplicateException(string message) : base(message) { }
	}
}

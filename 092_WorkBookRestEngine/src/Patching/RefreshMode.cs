namespace WorkBook.RestEngine.Patching
{
	/// <summary>
	/// RefreshMode enum
	/// </summary>
	public enum RefreshMode
	{
		/// <summary>
		/// KeepCurrentValues
		/// </summary>
		KeepCurrentValues,
		/// <summary>
		/// KeepChanges
		/// </summary>
		KeepChanges,
		/// <summary>
		/// OverwriteCurrentValues
		/// </summary>
		OverwriteCurrentValues
	}
}

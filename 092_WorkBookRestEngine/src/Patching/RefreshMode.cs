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
		OverwriteCurrentValues,
		// The names 048's refresh test uses: Dynamic and Changed keep the pending changes over the reloaded row, All takes the reloaded row.
		Dynamic = KeepChanges,
		Changed = KeepChanges,
		All = OverwriteCurrentValues,
		// The name 087's debtor patch uses after a change request is saved: Current is reloaded from storage.
		CurrentFromStorage = OverwriteCurrentValues,
		// The name 087's creditor invoice detail patch uses after a save: the original is reloaded, the current values kept.
		Original = KeepCurrentValues
	}
}

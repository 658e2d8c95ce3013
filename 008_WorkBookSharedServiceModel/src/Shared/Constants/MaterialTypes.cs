namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Material types (MaterialDTO.MaterialType, the wbEnum list IPMaterialType). The tree shows no value for the
	/// administration fee, so it has one of its own.
	/// </summary>
	public enum MaterialTypes
	{
		AdministrationFee = 101
	}
}

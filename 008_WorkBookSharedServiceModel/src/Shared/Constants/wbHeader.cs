namespace WorkBook.Shared.Constants
{
	/// <summary>
	/// Header ids of the wbEnum table as the capacity profile defaults join it: wbHeaderTypes is the header
	/// of the resource types (the same id as wbEnumHeader.ResourceType).
	/// </summary>
	public enum wbHeader
	{
		wbHeaderTypes = wbEnumHeader.ResourceType
	}
}

namespace WorkBook.Shared.ServiceModel.DTO.Core.Communication;

/// <summary>
/// Three build and database kinds; Development is the default value 0.
/// </summary>
public enum BuildAndDatabaseType
{
	Development,
	Demo,
	Production
}

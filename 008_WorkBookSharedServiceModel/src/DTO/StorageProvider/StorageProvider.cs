/*
 * Describes storage providers for transport. A StorageProviderInfo gives a provider's Name and
 * ClassName and lists its ProviderSetting entries. Each setting has a name, required and hidden
 * flags, a Type string and a DefaultValue typed as object.
 */
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.StorageProvider
{
  [DatabaseTable(false)]
  public class ProviderSetting
  {
    public string Name { get; set; }

    public bool IsRequired { get; set; }

    public bool Hidden { get; set; }

    public string Type { get; set; }

    public object DefaultValue { get; set; }
  }

  [DatabaseTable(false)]
  public class StorageProviderInfo
  {
    public string Name { get; set; }

    public string ClassName { get; set; }

    public List<ProviderSetting> ProviderSettings { get; set; }
  }
  
  [DatabaseTable(false)]
  public class StorageProviderGoogleDriveOauth2Data
  {
    public string Callback { get; set; }
  }
}

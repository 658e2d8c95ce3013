/*
 * Data shapes for license keys, with no logic of their own. LicenseKey and LicenseValue carry
 * ServiceStack.DataAnnotations attributes for table mapping. LicenseKeyExported holds the same
 * three fields as LicenseKey, but its key data is a structured LicenseKeyData with product, dates,
 * values, database, hardware and signature parts instead of a string.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Authentication;

public class LicenseKey
{
    /// <summary>
    /// Primary key, so at most one stored license key per computer name.
    /// </summary>
    [PrimaryKey]
    public string ComputerName { get; set; }
    public string LicenseKeyData { get; set; }
    public DateTime? LastUpdated { get; set; }
}

/// <summary>
/// Maps this class to a table named LicenseValues; Key is its primary key, so each key appears
/// once.
/// </summary>
[Alias("LicenseValues")]
public class LicenseValue
{
    [PrimaryKey]
    public string Key { get; set; }
    public string Value { get; set; }
}

public class LicenseKeyExported
{
    public string ComputerName { get; set; }
    public LicenseKeyData LicenseKeyData { get; set; }
    public DateTime? LastUpdated { get; set; }
}

public class LicenseKeyData
{
    public string ProductName { get; set; }
    public string SubscriptionKey { get; set; }
    public string DisplayName { get; set; }
    public DateTime? KeyIssued { get; set; }
    public DateTime? KeyExpires { get; set; }
    public List<LicenseValue> Values { get; set; }
    public LicenseKeyDatabaseInfo DatabaseInfo { get; set; }
    public LicenseKeyHardwareInfo HardwareInfo { get; set; }
    public LicenseKeySignature Signature { get; set; }
}

public class LicenseKeyDatabaseInfo
{
    public string ServerName { get; set; }
    public string ServiceName { get; set; }
    public string DatabaseName { get; set; }
}

public class LicenseKeyHardwareInfo
{
    public string MotherboardSerial { get; set; }
    public List<string> ProcessorIds { get; set; }
    public List<string> MACAddresses { get; set; }
}

public class LicenseKeySignature
{
    public string Digest { get; set; }
    public string Value { get; set; }
}

public class LicenseKeyManualRequestResult
{
    public string RequestText { get; set; }
}

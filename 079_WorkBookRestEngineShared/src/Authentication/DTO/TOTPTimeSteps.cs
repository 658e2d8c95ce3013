/*
 * Stores one TOTP time-step value per resource, keyed by resource id.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.RestEngine.Shared.Authentication.DTO;

public class TOTPTimeSteps
{
    [PrimaryKey]
    public int ResourceId { get; set; }

    public long TimeStep { get; set; }
}

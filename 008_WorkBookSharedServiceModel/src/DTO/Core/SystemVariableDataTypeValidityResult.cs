/*
 * Result holding an optional MessageEnum id. It is marked DatabaseTable(false).
 */
using WorkBook.Shared.Constants;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[DatabaseTable(false)]
public class SystemVariableDataTypeValidityResult
{
    public MessageEnum? MessageId { get; set; }
}

/*
 * Table model for one-time tokens keyed by a Guid. Each token has an integer type and three string
 * value slots.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core;

[Alias("OneTimeToken")]
public class OneTimeToken
{
    [PrimaryKey]
    public Guid TokenId { get; set; }

    public int TokenType { get; set; }

    public string TokenValue1 { get; set; }

    public string TokenValue2 { get; set; }

    public string TokenValue3 { get; set; }
}

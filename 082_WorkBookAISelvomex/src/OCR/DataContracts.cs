/*
 * Records for the OCR service's JSON. They cover an upload payload with file data and a JSON
 * schema, the upload reply that yields a document uuid, and the generic result reply whose results
 * field is deserialized into the caller's type T.
 */
using System.Text.Json.Serialization;
using Json.Schema;
using Json.Schema.Generation;
using WorkBook.AI.Selvomex.ChatCompletion;

namespace WorkBook.AI.Selvomex.OCR;

#region Upload

public record OcrRequestPayload
{
    /// <summary>
    /// Left out of the JSON when null, so the payload can be sent with only a schema.
    /// </summary>
    [JsonPropertyName("file_data")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public string? FileData { get; init; }

    [JsonPropertyName("schema")]
    public JsonSchema Schema { get; init; }
}

public record OcrUploadResponse
{
    /// <summary>
    /// SelvomexOcrClient deserializes these records with default System.Text.Json options, which
    /// match names case-sensitively, so renaming a lowercase property stops it from being filled.
    /// </summary>
    public int? status { get; init; }

    public string? message { get; init; }

    public OcrUploadResponseData? data { get; init; }
}

public record OcrUploadResponseData
{
    public string uuid { get; init; }

    public string status { get; init; }
}
#endregion

#region Results

public record OcrGetResponse<T>
{
    public int? status { get; init; }

    public OcrGetResponseData<T>? data { get; init; }
}

public record OcrGetResponseData<T>
{
    public string uuid { get; init; }

    public string status { get; init; }

    public string file_url { get; init; }

    public T results { get; init; }
}
#endregion

/*
 * Models the JSON body the chat client posts to the completion endpoint: request, completion
 * payload, messages and optional output format. The lowercase snake_case names are written
 * unchanged, even under the camelCase policy PostAsJsonAsync applies.
 */
using Json.Schema;

namespace WorkBook.AI.Selvomex;

public class ChatRequestPayload
{
    public required GptCompletionPayload gpt_completion_payload { get; set; }
    public required List<string> preferred_model_names { get; set; }
    public required string session_uuid { get; set; }
    public required int completion_index { get; set; }

    public string? api_version { get; set; }
}

public class GptCompletionPayload
{
    public required List<Message> messages { get; set; }
    /// <summary>
    /// Null for plain chats; the typed chat sets a strict json_schema format here.
    /// </summary>
    public ResponseFormatGPT? response_format { get; set; }
    public required double temperature { get; set; }
}

public class Message
{
    public required string role { get; set; }
    public required string content { get; set; }
}

// Output schema
public class ResponseFormatGPT
{
    public required string type { get; set; }
    public SelvomexJsonSchema? json_schema { get; set; }
}

public class SelvomexJsonSchema
{
    public required string name { get; set; }
    public bool strict { get; set; }
    public JsonSchema? schema { get; set; }
}

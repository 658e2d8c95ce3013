/*
 * Plain mutable classes that mirror the JSON body of a chat completion reply. A wrapper holds one
 * Completion, and each of its choices carries a required Message with the reply text, plus
 * optional filter results for each category. Fields whose shape is not modelled are typed as
 * object.
 */
using Json.Schema.Generation;

namespace WorkBook.AI.Selvomex.ChatCompletion;

public class SelvomexCompletionBody
{
    public required Completion completion { get; set; }
}

public class Completion
{
    public string? id { get; set; }
    public List<Choice>? choices { get; set; }
    public string? model { get; set; }
    public object? Object { get; set; }
    public Usage? usage { get; set; }

    public List<PromptFilterResult>? promptFilterResults { get; set; }
}

public class Choice
{
    public string? finishReason { get; set; }
    public int? index { get; set; }
    public object? logprobs { get; set; }
    /// <summary>
    /// The required modifier means any code that builds a Choice must set a Message.
    /// </summary>
    public required Message message { get; set; }
    public ContentFilterResults? contentFilterResults { get; set; }
}

public class Message
{
    public required string content { get; set; }
    public object? refusal { get; set; }
    public string? role { get; set; }
    public object? function_call { get; set; }
    public object? tool_calls { get; set; }
}

public class ContentFilterResults
{
    public FilterResult? hate { get; set; }
    public FilterResult? selfHarm { get; set; }
    public FilterResult? sexual { get; set; }
    public FilterResult? violence { get; set; }
}

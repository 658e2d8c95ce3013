namespace WorkBook.AI.Selvomex.ChatCompletion;

/// <summary>
/// Token counts of one completion, as the service reports them.
/// </summary>
public class Usage
{
    public int? promptTokens { get; set; }
    public int? completionTokens { get; set; }
    public int? totalTokens { get; set; }
}

/// <summary>
/// The content filter verdict on one prompt of the request.
/// </summary>
public class PromptFilterResult
{
    public int? promptIndex { get; set; }
    public ContentFilterResults? contentFilterResults { get; set; }
}

/// <summary>
/// One content filter category: whether it filtered and at what severity.
/// </summary>
public class FilterResult
{
    public bool? filtered { get; set; }
    public string? severity { get; set; }
}

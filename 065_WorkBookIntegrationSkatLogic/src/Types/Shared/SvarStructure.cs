namespace WorkBook.Integration.Skat.Logic.Types.Shared;

/// <summary>
/// One advice or error entry of a reply's answer structure: its identifier and text.
/// </summary>
public class SvarStructure
{
    public string? Id { get; set; }
    public string Text { get; set; }
}

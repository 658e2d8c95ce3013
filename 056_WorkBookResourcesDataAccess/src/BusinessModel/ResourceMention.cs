namespace WorkBook.Resources.BusinessModel;

/// <summary>
/// One resource found by a mention search: its id, initials and name, and the score of the match (the edit
/// distance of the search term; lower is better).
/// </summary>
public record ResourceMention(int Id, string Initials, string Name, int Score);

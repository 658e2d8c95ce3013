namespace WorkBook.Tasks.DataAccess;

/// <summary>
/// Model used to track skills matched for tasks
/// </summary>
public record ResourceSkillsMatched(int ResourceId, int SkillsMatched);

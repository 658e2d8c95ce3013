/*
 * Exception type with only a parameterless constructor, so it carries no message.
 */
namespace WorkBook.Jobs.Logic;

public class IrrelevantJobPlanPromptException : Exception
{
    public IrrelevantJobPlanPromptException()
    {
        
    }
}

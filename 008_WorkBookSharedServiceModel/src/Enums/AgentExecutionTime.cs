/*
 * Orders four duration bands; with no explicit values they are 0 through 3 in declared order.
 */
namespace WorkBook.Shared.Constants
{
    public enum AgentExecutionTime
    {
        Below10Sec,
        Below1m,
        Below10m,
        Above10m
    }
}

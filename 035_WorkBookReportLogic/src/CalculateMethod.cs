/*
 * Names the two arithmetic operations, addition and subtraction, for internal use.
 */
namespace WorkBook.Report.Logic;

internal enum CalculateMethod
{
    Addition,
    Subtraction
}

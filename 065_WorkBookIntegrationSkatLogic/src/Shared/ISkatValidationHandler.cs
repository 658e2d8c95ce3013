/*
 * Declares handling for lists of SvarStructure entries; only advice checking returns a string
 * result.
 */
using System.Collections.Generic;
using WorkBook.Integration.Skat.Logic.Types.Shared;

namespace WorkBook.Integration.Skat.Logic.Shared;

public interface ISkatValidationHandler
{
    string CheckAdvices(List<SvarStructure> advices);
    void CheckFailures(List<SvarStructure> failures);
}

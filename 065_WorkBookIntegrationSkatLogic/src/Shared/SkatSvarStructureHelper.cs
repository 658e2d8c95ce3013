/*
 * Splits a mixed array of reply items into advice entries and error entries, copying each item's
 * identifier and text into the common SvarStructure shape. The type arguments decide which
 * concrete advice and error classes are recognised, so replies from different services can use the
 * same split.
 */
namespace WorkBook.Integration.Skat.Logic.Shared
{
    using System.Collections.Generic;
    using System.Linq;
    using WorkBook.Integration.Skat.Logic.Types.Shared;

    public static class SkatSvarStructureHelper
    {
        public static (List<SvarStructure> AdvisStructures, List<SvarStructure> FailStructures) MapSvarStructure<TAdvis, TFejl>(object[] svarStruktures)
            where TAdvis : IAdvisStrukturType
            where TFejl : IFejlStrukturType
        {
            var advisStructures = new List<SvarStructure>();
            var fejlStructures = new List<SvarStructure>();

            // A null or empty input yields two empty lists, never null, so callers can test the
            // lists directly.
            if (svarStruktures == null || !svarStruktures.Any())
            {
                return (advisStructures, fejlStructures);
            }

            foreach (var adviceOrFail in svarStruktures)
            {
                if (adviceOrFail is TAdvis)
                {
                    var advis = (TAdvis)adviceOrFail;
                    advisStructures.Add(new SvarStructure
                    {
                        Id = advis.AdvisIdentifikator,
                        Text = advis.AdvisTekst
                    });
                }

                // This test is independent of the advice test, so an item matching both types
                // lands in both lists, and an item matching neither is dropped.
                if (adviceOrFail is TFejl)
                {
                    var fejl = (TFejl)adviceOrFail;
                    fejlStructures.Add(new SvarStructure
                    {
                        Id = fejl.FejlIdentifikator,
                        Text = fejl.FejlTekst
                    });
                }
            }

            return (advisStructures, fejlStructures);
        }
    }
}

// Guards the client's captions (WorkBook.SharedResources.Language.Strings): with no translation table loaded every
// caption is its built-in English text; once the table of a language is loaded (the client loads the user's
// language at sign-in) each caption is that table's entry, and loading another language's table switches every
// caption at the next read. Each caption looks itself up under its own name, so a table keyed by caption names
// serves every caption.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using WorkBook.SharedResources.Language;
using Xunit;

namespace WorkBook.Tests.Net48.SharedResources
{
    public class StringsTests
    {
        [Fact]
        public void Captions_are_english_without_a_table_and_follow_the_loaded_language()
        {
            try
            {
                Strings.Translations = null;
                Assert.Equal("Price hours", Strings.IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS);
                Assert.Equal("Booked by", Strings.IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY);

                Strings.Translations = new Dictionary<string, string>
                {
                    { "IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS", "Timepris" },
                    { "IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY", "Bogført af" },
                };
                Assert.Equal("Timepris", Strings.IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS);
                Assert.Equal("Bogført af", Strings.IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY);

                Strings.Translations = new Dictionary<string, string>
                {
                    { "IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS", "Stundenpreis" },
                    { "IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY", "Gebucht von" },
                };
                Assert.Equal("Stundenpreis", Strings.IDS_VIEWS_JOBLIST_EXPENDITUREOVERVIEW_DATAGRIDTEXTCOLUMN_PRICEHOURS);
                Assert.Equal("Gebucht von", Strings.IDS_VIEWS_FINANCEADMINISTRATION_GENERALLEDGERLIST_DATAGRIDTEMPLATECOLUMN_BOOKEDBY);
            }
            finally
            {
                Strings.Translations = null;
            }
        }

        /// <summary>
        /// Three sample-name captions of the first commit (no view uses them) look up a placeholder key instead of
        /// their own name; left as they are (reported), every other caption must keep to the rule.
        /// </summary>
        private static readonly string[] SampleNamePlaceholders =
        {
            "IDS_VIEWS_HOME_SIMPLETASKVIEW_SIDEBAR_STREAMSIDEBARCTRL_TEXTBLOCK_ALLANTIMHANSEN",
            "IDS_VIEWS_DEVELOPMENT_TICKETSYSTEM_MAILPREVIEWERCTRL_TEXTBLOCK_BARBARAALLEN",
            "IDS_CONTROLS_COMMENTCONTROLS_COMMENTITEMCTRL_TEXTBLOCK_ALLANTIMHANSEN",
        };

        [Fact]
        public void Every_caption_is_looked_up_under_its_own_name()
        {
            var captions = typeof(Strings).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string) && p.GetIndexParameters().Length == 0)
                .Where(p => !SampleNamePlaceholders.Contains(p.Name))
                .ToList();
            Assert.True(captions.Count > 1000);

            var wrong = new List<string>();
            try
            {
                Strings.Translations = captions.ToDictionary(p => p.Name, p => "<" + p.Name + ">");
                foreach (var caption in captions)
                {
                    string text;
                    try
                    {
                        text = (string)caption.GetValue(null);
                    }
                    catch (TargetInvocationException e)
                    {
                        text = e.InnerException.GetType().Name;
                    }

                    if (text != "<" + caption.Name + ">")
                    {
                        wrong.Add(caption.Name + " -> " + text);
                    }
                }
            }
            finally
            {
                Strings.Translations = null;
            }

            Assert.Empty(wrong);
        }
    }
}

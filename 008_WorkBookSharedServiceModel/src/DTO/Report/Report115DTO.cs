/*
 * Holds one row of a report as plain auto-properties with no logic. It has identifying columns,
 * then 91 numbered triples of nullable integers named Dn, An and Cn for n from 1 to 91, then 15
 * non-nullable integers U1 to U15. Nothing in the type computes, validates or links its members,
 * so whatever fills it sets each property by name, and the exact names are the contract with the
 * producer and any serializer. Because the triples are separate properties rather than a
 * collection, code that visits them by index has to spell out each name or go through reflection.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// The System.ComponentModel Description attribute attaches the text "NoTest" to the type as
    /// metadata only, and the class never reads it itself. Unlike Report216DTO, Report263DTO and
    /// Report442DTO, this type carries no DatabaseTable attribute.
    /// </summary>
    [Description("NoTest")]
    public class Report115DTO
    {
        /// <summary>
        /// Id, EmpId, CompId and ResId are non-nullable ints, so a source that leaves one unset
        /// yields 0 rather than null. Once the object is built, a 0 key cannot be told apart from a
        /// real key of 0.
        /// </summary>
        public int Id { get; set; }
        public int EmpId { get; set; }
        /// <summary>
        /// EmpName, SelNavn and TeamNavn are strings and stay null unless set, so display or
        /// comparison code should allow for null as well as for an empty string.
        /// </summary>
        public string EmpName { get; set; }
        /// <summary>
        /// Active defaults to false, so a row whose source never sets it reads as inactive rather
        /// than unknown.
        /// </summary>
        public bool Active { get; set; }
        public int CompId { get; set; }
        public string SelNavn { get; set; }
        public string TeamNavn { get; set; }
        /// <summary>
        /// ResId sits beside EmpId as a separate int, and nothing in the type ties the two
        /// together, so each must be filled on its own.
        /// </summary>
        public int ResId { get; set; }

        /// <summary>
        /// From here each index n from 1 to 91 adds three properties in the fixed order Dn, An, Cn,
        /// which gives 273 properties in all. They are int?, so null means no value was supplied
        /// and stays distinct from 0. Totals over them must choose how to treat null:
        /// GetValueOrDefault turns null into 0, so D1 = 4 and D2 = null sum to 4.
        /// </summary>
        public int? D1 { get; set; }
        public int? A1 { get; set; }
        public int? C1 { get; set; }
        public int? D2 { get; set; }
        public int? A2 { get; set; }
        public int? C2 { get; set; }
        public int? D3 { get; set; }
        public int? A3 { get; set; }
        public int? C3 { get; set; }
        public int? D4 { get; set; }
        public int? A4 { get; set; }
        public int? C4 { get; set; }
        public int? D5 { get; set; }
        public int? A5 { get; set; }
        public int? C5 { get; set; }
        public int? D6 { get; set; }
        public int? A6 { get; set; }
        public int? C6 { get; set; }
        public int? D7 { get; set; }
        public int? A7 { get; set; }
        public int? C7 { get; set; }
        public int? D8 { get; set; }
        public int? A8 { get; set; }
        public int? C8 { get; set; }
        public int? D9 { get; set; }
        public int? A9 { get; set; }
        public int? C9 { get; set; }
        public int? D10 { get; set; }
        public int? A10 { get; set; }
        public int? C10 { get; set; }
        public int? D11 { get; set; }
        public int? A11 { get; set; }
        public int? C11 { get; set; }
        public int? D12 { get; set; }
        public int? A12 { get; set; }
        public int? C12 { get; set; }
        public int? D13 { get; set; }
        public int? A13 { get; set; }
        public int? C13 { get; set; }
        public int? D14 { get; set; }
        public int? A14 { get; set; }
        public int? C14 { get; set; }
        public int? D15 { get; set; }
        public int? A15 { get; set; }
        public int? C15 { get; set; }
        public int? D16 { get; set; }
        public int? A16 { get; set; }
        public int? C16 { get; set; }
        public int? D17 { get; set; }
        public int? A17 { get; set; }
        public int? C17 { get; set; }
        public int? D18 { get; set; }
        public int? A18 { get; set; }
        public int? C18 { get; set; }
        public int? D19 { get; set; }
        public int? A19 { get; set; }
        public int? C19 { get; set; }
        public int? D20 { get; set; }
        public int? A20 { get; set; }
        public int? C20 { get; set; }

        /// <summary>
        /// Blank lines split the triples after index 20 and then about every ten indexes. The
        /// spacing is only there to make the list easier to read and has no effect on the compiled
        /// type.
        /// </summary>
        public int? D21 { get; set; }
        public int? A21 { get; set; }
        public int? C21 { get; set; }
        public int? D22 { get; set; }
        public int? A22 { get; set; }
        public int? C22 { get; set; }
        public int? D23 { get; set; }
        public int? A23 { get; set; }
        public int? C23 { get; set; }
        public int? D24 { get; set; }
        public int? A24 { get; set; }
        public int? C24 { get; set; }
        public int? D25 { get; set; }
        public int? A25 { get; set; }
        public int? C25 { get; set; }
        public int? D26 { get; set; }
        public int? A26 { get; set; }
        public int? C26 { get; set; }
        public int? D27 { get; set; }
        public int? A27 { get; set; }
        public int? C27 { get; set; }
        public int? D28 { get; set; }
        public int? A28 { get; set; }
        public int? C28 { get; set; }
        public int? D29 { get; set; }
        public int? A29 { get; set; }
        public int? C29 { get; set; }
        public int? D30 { get; set; }
        public int? A30 { get; set; }
        public int? C30 { get; set; }


        public int? D31 { get; set; }
        public int? A31 { get; set; }
        public int? C31 { get; set; }
        public int? D32 { get; set; }
        public int? A32 { get; set; }
        public int? C32 { get; set; }
        public int? D33 { get; set; }
        public int? A33 { get; set; }
        public int? C33 { get; set; }
        public int? D34 { get; set; }
        public int? A34 { get; set; }
        public int? C34 { get; set; }
        public int? D35 { get; set; }
        public int? A35 { get; set; }
        public int? C35 { get; set; }
        public int? D36 { get; set; }
        public int? A36 { get; set; }
        public int? C36 { get; set; }
        public int? D37 { get; set; }
        public int? A37 { get; set; }
        public int? C37 { get; set; }
        public int? D38 { get; set; }
        public int? A38 { get; set; }
        public int? C38 { get; set; }
        public int? D39 { get; set; }
        public int? A39 { get; set; }
        public int? C39 { get; set; }
        public int? D40 { get; set; }
        public int? A40 { get; set; }
        public int? C40 { get; set; }


        /// <summary>
        /// Each index keeps the same D, A, C order throughout, so the three properties for index n
        /// always sit together. Names built as a letter plus the number, such as "A" + 46, match a
        /// property for every n from 1 to 91.
        /// </summary>
        public int? D41 { get; set; }
        public int? A41 { get; set; }
        public int? C41 { get; set; }
        public int? D42 { get; set; }
        public int? A42 { get; set; }
        public int? C42 { get; set; }
        public int? D43 { get; set; }
        public int? A43 { get; set; }
        public int? C43 { get; set; }
        public int? D44 { get; set; }
        public int? A44 { get; set; }
        public int? C44 { get; set; }
        public int? D45 { get; set; }
        public int? A45 { get; set; }
        public int? C45 { get; set; }
        public int? D46 { get; set; }
        public int? A46 { get; set; }
        public int? C46 { get; set; }
        public int? D47 { get; set; }
        public int? A47 { get; set; }
        public int? C47 { get; set; }
        public int? D48 { get; set; }
        public int? A48 { get; set; }
        public int? C48 { get; set; }
        public int? D49 { get; set; }
        public int? A49 { get; set; }
        public int? C49 { get; set; }
        public int? D50 { get; set; }
        public int? A50 { get; set; }
        public int? C50 { get; set; }

        public int? D51 { get; set; }
        public int? A51 { get; set; }
        public int? C51 { get; set; }
        public int? D52 { get; set; }
        public int? A52 { get; set; }
        public int? C52 { get; set; }
        public int? D53 { get; set; }
        public int? A53 { get; set; }
        public int? C53 { get; set; }
        public int? D54 { get; set; }
        public int? A54 { get; set; }
        public int? C54 { get; set; }
        public int? D55 { get; set; }
        public int? A55 { get; set; }
        public int? C55 { get; set; }
        public int? D56 { get; set; }
        public int? A56 { get; set; }
        public int? C56 { get; set; }
        public int? D57 { get; set; }
        public int? A57 { get; set; }
        public int? C57 { get; set; }
        public int? D58 { get; set; }
        public int? A58 { get; set; }
        public int? C58 { get; set; }
        public int? D59 { get; set; }
        public int? A59 { get; set; }
        public int? C59 { get; set; }
        public int? D60 { get; set; }
        public int? A60 { get; set; }
        public int? C60 { get; set; }


        public int? D61 { get; set; }
        public int? A61 { get; set; }
        public int? C61 { get; set; }
        public int? D62 { get; set; }
        public int? A62 { get; set; }
        public int? C62 { get; set; }
        public int? D63 { get; set; }
        public int? A63 { get; set; }
        public int? C63 { get; set; }
        public int? D64 { get; set; }
        public int? A64 { get; set; }
        public int? C64 { get; set; }
        public int? D65 { get; set; }
        public int? A65 { get; set; }
        public int? C65 { get; set; }
        public int? D66 { get; set; }
        public int? A66 { get; set; }
        public int? C66 { get; set; }
        public int? D67 { get; set; }
        public int? A67 { get; set; }
        public int? C67 { get; set; }
        public int? D68 { get; set; }
        public int? A68 { get; set; }
        public int? C68 { get; set; }
        public int? D69 { get; set; }
        public int? A69 { get; set; }
        public int? C69 { get; set; }
        public int? D70 { get; set; }
        public int? A70 { get; set; }
        public int? C70 { get; set; }


        public int? D71 { get; set; }
        public int? A71 { get; set; }
        public int? C71 { get; set; }
        public int? D72 { get; set; }
        public int? A72 { get; set; }
        public int? C72 { get; set; }
        public int? D73 { get; set; }
        public int? A73 { get; set; }
        public int? C73 { get; set; }
        public int? D74 { get; set; }
        public int? A74 { get; set; }
        public int? C74 { get; set; }
        public int? D75 { get; set; }
        public int? A75 { get; set; }
        public int? C75 { get; set; }
        public int? D76 { get; set; }
        public int? A76 { get; set; }
        public int? C76 { get; set; }
        public int? D77 { get; set; }
        public int? A77 { get; set; }
        public int? C77 { get; set; }
        public int? D78 { get; set; }
        public int? A78 { get; set; }
        public int? C78 { get; set; }
        public int? D79 { get; set; }
        public int? A79 { get; set; }
        public int? C79 { get; set; }
        public int? D80 { get; set; }
        public int? A80 { get; set; }
        public int? C80 { get; set; }

        /// <summary>
        /// The run that starts at index 81 holds eleven indexes, 81 through 91, instead of ten. A
        /// loop that steps in blocks of ten would therefore leave index 91 out.
        /// </summary>
        public int? D81 { get; set; }
        public int? A81 { get; set; }
        public int? C81 { get; set; }
        public int? D82 { get; set; }
        public int? A82 { get; set; }
        public int? C82 { get; set; }
        public int? D83 { get; set; }
        public int? A83 { get; set; }
        public int? C83 { get; set; }
        public int? D84 { get; set; }
        public int? A84 { get; set; }
        public int? C84 { get; set; }
        public int? D85 { get; set; }
        public int? A85 { get; set; }
        public int? C85 { get; set; }
        public int? D86 { get; set; }
        public int? A86 { get; set; }
        public int? C86 { get; set; }
        public int? D87 { get; set; }
        public int? A87 { get; set; }
        public int? C87 { get; set; }
        public int? D88 { get; set; }
        public int? A88 { get; set; }
        public int? C88 { get; set; }
        public int? D89 { get; set; }
        public int? A89 { get; set; }
        public int? C89 { get; set; }
        public int? D90 { get; set; }
        public int? A90 { get; set; }
        public int? C90 { get; set; }
        /// <summary>
        /// Index 91 is the last triple, so any loop over the triples needs 91 as an inclusive upper
        /// bound. A name such as D92 does not exist on the type.
        /// </summary>
        public int? D91 { get; set; }
        public int? A91 { get; set; }
        public int? C91 { get; set; }

        /// <summary>
        /// U1 to U15 break the pattern above. They are plain ints with no D/A/C grouping and no
        /// nulls, so an unset one reads as 0 and, unlike the triples, a missing value cannot be
        /// detected.
        /// </summary>
        public int U1 { get; set; }
        public int U2 { get; set; }
        public int U3 { get; set; }
        public int U4 { get; set; }
        public int U5 { get; set; }
        public int U6 { get; set; }
        public int U7 { get; set; }
        public int U8 { get; set; }
        public int U9 { get; set; }
        public int U10 { get; set; }
        public int U11 { get; set; }
        public int U12 { get; set; }
        public int U13 { get; set; }
        public int U14 { get; set; }
        /// <summary>
        /// U15 is the last member. The class declares no constructor, so a new instance starts with
        /// null in every string and int? property, 0 in every int and false in Active.
        /// </summary>
        public int U15 { get; set; }
    }
}

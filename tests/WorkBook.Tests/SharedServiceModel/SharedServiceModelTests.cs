/*
 * Holds small rule tests for the shared service model, most of them calling static helpers or
 * constructors directly. They cover node replacement in expressions, byte order for row versions,
 * field-filtered serialization, attribute value formats, edit distance, date helpers, model
 * attributes, message translation and message codes. The foreign key search and the dimension
 * check test use reflection over the real types.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Attribute;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.Converters;
using WorkBook.Shared.ServiceModel.DimensionCheck;
using WorkBook.Shared.ServiceModel.ExpressionVisitors;
using WorkBook.Shared.ServiceModel.Helpers;
using WorkBook.Shared.ServiceModel.RowVersion;
using WorkBook.Shared.ServiceModel.ShouldSerialize;
using WorkBook.Shared.ServiceModel.Static.Attribute;
using WorkBook.Shared.ServiceModel.Static.Date;
using Xunit;

namespace WorkBook.Tests.SharedServiceModel;

public class ReplaceExpressionVisitorTests
{
    private sealed class Row
    {
        public int A { get; set; }
        public int B { get; set; }
    }

    [Fact]
    public void Replaces_only_the_very_node_so_two_predicates_can_share_one_parameter()
    {
        Expression<Func<Row, bool>> left = x => x.A > 1;
        Expression<Func<Row, bool>> right = y => y.B < 5;

        // Combine the predicates: y in the right body becomes x.
        var body = new ReplaceExpressionVisitor(right.Parameters[0], left.Parameters[0]).Visit(right.Body);
        // The combined lambda reuses left's parameter, so after the swap both bodies read the same
        // Row: A=2 and B=4 give true, while B=6 fails y.B < 5.
        var both = Expression.Lambda<Func<Row, bool>>(Expression.AndAlso(left.Body, body), left.Parameters).Compile();
        Assert.True(both(new Row { A = 2, B = 4 }));
        Assert.False(both(new Row { A = 2, B = 6 }));

        // A structurally equal but distinct node is left alone.
        var lookalike = Expression.Parameter(typeof(Row), "y");
        // Visit must return the very same body instance, not an equal copy.
        var untouched = new ReplaceExpressionVisitor(lookalike, left.Parameters[0]).Visit(right.Body);
        Assert.Same(right.Body, untouched);
    }
}

public class RowVersionTests
{
    [Fact]
    public void Big_endian_converter_writes_most_significant_byte_first_and_SwapBytes_reverses_the_order()
    {
        // Built with false, the converter writes the most significant byte of 0x0102030405060708
        // first, and ToUInt64 reads those bytes back to the same value.
        var bytes = new BitConverterEx(false).GetBytes(0x0102030405060708UL);
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, bytes);
        Assert.Equal(0x0102030405060708UL, new BitConverterEx(false).ToUInt64(bytes, 0));

        Assert.Equal(0x0807060504030201UL, RowVersionExtensions.SwapBytes(0x0102030405060708UL));
        // Swapping twice returns the input, so SwapBytes is its own inverse.
        Assert.Equal(0x0102030405060708UL, RowVersionExtensions.SwapBytes(RowVersionExtensions.SwapBytes(0x0102030405060708UL)));
    }
}

public class ShouldSerializeFieldsTests
{
    /// <summary>
    /// ShouldSerialize takes a property name and answers null, true or false, and the three cases
    /// below walk through each answer.
    /// </summary>
    private sealed class Dto : ShouldSerializeFields
    {
        public string Name { get; set; }
        public int? Count { get; set; }
    }

    [Fact]
    public void Serializes_a_field_only_when_it_is_asked_for_and_has_a_value()
    {
        var dto = new Dto { Name = "x", Count = null };
        Assert.Null(dto.ShouldSerialize(nameof(Dto.Name)));   // no field list: default behaviour

        dto.FieldsToSerialize = new HashSet<string> { nameof(Dto.Name), nameof(Dto.Count) };
        Assert.True(dto.ShouldSerialize(nameof(Dto.Name)));
        Assert.False(dto.ShouldSerialize(nameof(Dto.Count)));  // asked for, but null

        dto.FieldsToSerialize = new HashSet<string> { nameof(Dto.Count) };
        Assert.False(dto.ShouldSerialize(nameof(Dto.Name)));   // not asked for
    }
}

public class AttributeValueFormatTests
{
    [Fact]
    public void Integer_and_boolean_values_are_normalised_and_bad_values_dropped_or_rejected()
    {
        int integer = (int)DataTypeAttributeEnum.Integer, boolean = (int)DataTypeAttributeEnum.Boolean;

        // With updating false a bad value yields null, while with updating true it throws. Good
        // values are normalised, so "007" becomes "7" and "TRUE" becomes "true".
        Assert.Equal("7", AttributeStaticMethods.GetCorrectFormat("007", integer, updating: false));
        Assert.Null(AttributeStaticMethods.GetCorrectFormat("seven", integer, updating: false));
        Assert.ThrowsAny<Exception>(() => AttributeStaticMethods.GetCorrectFormat("seven", integer, updating: true));

        Assert.Equal("true", AttributeStaticMethods.GetCorrectFormat("TRUE", boolean, updating: false));
        Assert.Null(AttributeStaticMethods.GetCorrectFormat("yes", boolean, updating: false));
        // A null input gives null even when updating, so a missing value is not an error.
        Assert.Null(AttributeStaticMethods.GetCorrectFormat(null, integer, updating: true));
    }

    [Fact]
    public void Decimal_values_need_digits_with_an_optional_point_fraction()
    {
        int dec = (int)DataTypeAttributeEnum.Decimal;
        // Digits with an optional sign and point fraction pass, and trailing zeros are kept. A
        // comma, the exponent form and ".5", which has no digit before the point, are refused.
        Assert.Equal("-12.50", AttributeStaticMethods.GetCorrectFormat("-12.50", dec, updating: false));
        Assert.Null(AttributeStaticMethods.GetCorrectFormat("1,5", dec, updating: false));
        Assert.Null(AttributeStaticMethods.GetCorrectFormat("1e3", dec, updating: false));
        Assert.ThrowsAny<Exception>(() => AttributeStaticMethods.GetCorrectFormat(".5", dec, updating: true));
    }
}

public class HelperRuleTests
{
    [Fact]
    public void Levenshtein_distance_ignores_case_and_treats_null_as_empty()
    {
        // "kitten" to "sitting" takes two substitutions and one insertion, 3 edits. Case costs
        // nothing, and null counts as empty, so null to "abcd" is 4 insertions.
        Assert.Equal(3, DistanceMeasurement.Levenshtein("kitten", "sitting"));
        Assert.Equal(0, DistanceMeasurement.Levenshtein("WorkBook", "workbook"));
        Assert.Equal(0, DistanceMeasurement.Levenshtein(null, ""));
        Assert.Equal(4, DistanceMeasurement.Levenshtein(null, "abcd"));
    }

    [Fact]
    public void Date_extensions_count_months_and_find_month_start_and_last_second_of_day()
    {
        // Months are counted by calendar month and the day is ignored: 2 years × 12 plus (1 − 11)
        // gives 14.
        Assert.Equal(14, new DateTime(2023, 11, 30).MonthDifference(new DateTime(2025, 1, 1)));
        // FirstDayOfMonth drops the time as well as the day. LatestTimeOfTheDay gives 23:59:59 of
        // the same day and maps null to null.
        Assert.Equal(new DateTime(2024, 2, 1), new DateTime(2024, 2, 29, 13, 5, 0).FirstDayOfMonth());
        Assert.Equal(new DateTime(2024, 2, 29, 23, 59, 59), new DateTime(2024, 2, 29, 8, 0, 0).LatestTimeOfTheDay());
        Assert.Null(((DateTime?)null).LatestTimeOfTheDay());
    }
}

public class ModelAttributeRuleTests
{
    [Fact]
    public void Generated_type_override_accepts_only_the_known_generated_types()
    {
        // The constructor checks the value against a known set and throws ArgumentException for
        // anything else.
        Assert.Equal("wb.MessageType", new GeneratedTypeOverrideAttribute("wb.MessageType").Value);
        Assert.Throws<ArgumentException>(() => new GeneratedTypeOverrideAttribute("wb.Unknown"));
    }

    [Fact]
    public void Foreign_key_name_defaults_to_the_type_name_plus_Id()
    {
        // Without an explicit name, the key is the type name plus "Id", so the nested Row class
        // gives "RowId".
        Assert.Equal("RowId", new ForeignKeyInformationAttribute(typeof(Row)).ForeignKeyName);
        Assert.Equal("Key", new ForeignKeyInformationAttribute(typeof(Row), "Key").ForeignKeyName);
    }

    [Fact]
    public void Company_mileage_and_expense_job_closure_checks_refer_to_their_own_wbEnum_lists()
    {
        // The metadata search lists each key with the type and enumeration header it refers to.
        var references = new WorkBook.RestService.Core.Pages.CustomMetadata.ForeignKeyObjectSearch()
            .FindOwnReferences(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Company)).ToDictionary(x => x.ForeignObjectReferenceKeyName);

        // Each closure check must point at wbEnum through HeaderId, with 741 for mileage and 742
        // for expense, so a swapped id fails the tuple comparison.
        var mileage = references[nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.BookJobClosureChkMileage)];
        var expense = references[nameof(WorkBook.Shared.ServiceModel.DTO.Core.Company.BookJobClosureChkExpense)];
        Assert.Equal((typeof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum), "HeaderId", 741), (mileage.ForeignObject, mileage.ForeignObjectKeyName, mileage.EnumId));
        Assert.Equal((typeof(WorkBook.Shared.ServiceModel.DTO.Core.Helpers.wbEnum), "HeaderId", 742), (expense.ForeignObject, expense.ForeignObjectKeyName, expense.EnumId));
    }

    /// <summary>
    /// Gives the foreign key test its own type named Row, separate from the Row in
    /// ReplaceExpressionVisitorTests.
    /// </summary>
    private sealed class Row { }
}

public class TranslatableMessageTests
{
    [Fact]
    public void Every_T_placeholder_is_filled_also_from_the_fifth_parameter_on()
    {
        // Six arguments fill ¤T1¤ to ¤T5¤ with a to e, and the format slot {5} takes the sixth
        // argument, f.
        var message = new WorkBook.Shared.ServiceModel.Exceptions.TranslatableMessage(MessageEnum._60000, "a", "b", "c", "d", "e", "f");

        // The translator ignores the message id and locale and returns a fixed template.
        var translated = message.Translate((id, lcid) => "¤T1¤ ¤T2¤ ¤T3¤ ¤T4¤ ¤T5¤ {5}");

        Assert.Equal("a b c d e f", translated.Message);
    }
}

public class SharedConstantsTests
{
    [Fact]
    public void Every_message_code_has_a_value_of_its_own()
    {
        // When the distinct count equals the total count, no two codes share a value, and 0 must
        // not be a code.
        var values = Enum.GetValues(typeof(MessageEnum)).Cast<int>().ToList();
        Assert.Equal(values.Count, values.Distinct().Count());
        Assert.DoesNotContain(0, values);
        Assert.Equal(60000, (int)MessageEnum._60000);
    }
}

public class DimensionCheckRequestTests
{
    [Fact]
    public void Dimension_access_checks_are_internal_requests_that_answer_yes_or_no()
    {
        // Collects every concrete class in the assembly of IDimensionAccessCheckRequest that
        // implements the interface, and the test fails if there are none.
        var checks = typeof(IDimensionAccessCheckRequest).Assembly.GetTypes()
            .Where(t => t.IsClass && !t.IsAbstract && typeof(IDimensionAccessCheckRequest).IsAssignableFrom(t))
            .ToList();

        Assert.NotEmpty(checks);
        foreach (var check in checks)
        {
            // The loop stops at the first class that lacks the bool return or the
            // RestrictAttribute with VisibilityTo None.
            Assert.Contains(typeof(IReturn<bool>), check.GetInterfaces());
            var restrict = check.GetCustomAttribute<RestrictAttribute>();
            Assert.NotNull(restrict);
            Assert.Equal(RequestAttributes.None, restrict.VisibilityTo);
        }
    }
}

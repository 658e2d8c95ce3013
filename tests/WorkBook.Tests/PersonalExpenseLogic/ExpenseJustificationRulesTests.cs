/*
 * Checks the validation in ExpenseEntryJustificationLogic.SaveExpenseEntryJustification without
 * any data access. Every dependency is a DispatchProxy fake whose calls throw NotReached, except
 * GetMessage, which builds a text from its arguments. A save that fails validation throws
 * WorkBookMessageException, and RejectedWith returns its MessageEnum. A save that passes
 * validation goes on into a fake and throws NotReached, which PassesRules takes as proof the
 * details got through.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.Logic.ExpenseEntryJustification;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntryJustification;
using WorkBook.Shared.ServiceModel.Exceptions;
using Xunit;

namespace WorkBook.Tests.PersonalExpenseLogic;

public class ExpenseJustificationRulesTests
{
    /// <summary>
    /// The message is the name of the member that was called.
    /// </summary>
    public sealed class NotReached(string member) : Exception(member);

    /// <summary>
    /// Create&lt;T, Fake&lt;T&gt;&gt; builds a T whose every call is routed through Invoke to the
    /// replaceable Handler.
    /// </summary>
    public class Fake<T> : DispatchProxy
    {
        public Func<MethodInfo, object?[]?, object?> Handler = (m, _) => throw new NotReached(m.Name);
        protected override object? Invoke(MethodInfo? m, object?[]? a) => Handler(m!, a);
        public static T Of(Func<MethodInfo, object?[]?, object?>? handler = null)
        {
            var proxy = Create<T, Fake<T>>();
            // The proxy is typed T, so it is cast through object to reach the Fake<T> instance and
            // swap its handler.
            if (handler != null) ((Fake<T>)(object)proxy!).Handler = handler;
            return proxy;
        }
    }

    private static ExpenseEntryJustificationLogic NewLogic() => new(
        Fake<IExpenseEntryJustificationDbContext>.Of(),
        Fake<IExpenseEntryDbContext>.Of(),
        Fake<IMessageProvider>.Of((m, a) => m.Name == "GetMessage"
            ? a![0] + ":" + string.Join(",", (string[])a[a.Length - 1]!)
            : throw new NotReached(m.Name)),
        Fake<IUserSessionProvider>.Of());

    /// <summary>
    /// The null-forgiving operator lets a null text reach TextValue.
    /// </summary>
    private static SaveExpenseEntryJustificationDetailDTO Detail(ExpenseEntryJustificationField field, string? text = null, decimal? number = null, DateTime? date = null)
        => new() { FieldId = field, TextValue = text!, NumericValue = number, DateValue = date };

    /// <summary>
    /// Every save is for entry id 7.
    /// </summary>
    private static async Task<MessageEnum> RejectedWith(params SaveExpenseEntryJustificationDetailDTO[] details)
        => (await Assert.ThrowsAsync<WorkBookMessageException>(() => NewLogic().SaveExpenseEntryJustification(7, new List<SaveExpenseEntryJustificationDetailDTO>(details)))).MessageEnum;

    private static Task PassesRules(params SaveExpenseEntryJustificationDetailDTO[] details)
        => Assert.ThrowsAsync<NotReached>(() => NewLogic().SaveExpenseEntryJustification(7, new List<SaveExpenseEntryJustificationDetailDTO>(details)));

    [Fact]
    public async Task A_field_given_twice_is_rejected_before_any_value_check()
    {
        // The first Text2 detail holds a number, which alone would fail the text check; NotUnique
        // coming back shows duplicates are checked before values.
        var ex = await Assert.ThrowsAsync<WorkBookMessageException>(() => NewLogic().SaveExpenseEntryJustification(7,
            new List<SaveExpenseEntryJustificationDetailDTO> { Detail(ExpenseEntryJustificationField.Text2, number: 1), Detail(ExpenseEntryJustificationField.Text2, "b") }));

        Assert.Equal(MessageEnum.PersonalExpense_NotUnique, ex.MessageEnum);
        Assert.Contains("Text2", ex.MessageText);
    }

    [Fact]
    public async Task Text_fields_take_text_only_up_to_3000_characters()
    {
        Assert.Equal(MessageEnum.PersonalExpense_TextValuesNotAllowed, await RejectedWith(Detail(ExpenseEntryJustificationField.Text1, "x", number: 5)));
        // 3001 characters is rejected as too long, while exactly 3000 passes.
        Assert.Equal(MessageEnum.PersonalExpense_TextTooLong, await RejectedWith(Detail(ExpenseEntryJustificationField.Text1, new string('x', 3001))));
        await PassesRules(Detail(ExpenseEntryJustificationField.Text1, new string('x', 3000)));
        // A text field with no value at all passes.
        await PassesRules(Detail(ExpenseEntryJustificationField.Text5, null));
    }

    [Fact]
    public async Task Numeric_and_date_fields_refuse_other_kinds_of_value_but_tolerate_blank_text()
    {
        Assert.Equal(MessageEnum.PersonalExpense_NumberValuesOnly, await RejectedWith(Detail(ExpenseEntryJustificationField.Numeric1, "12")));
        // A numeric field given both a number and a date is rejected.
        Assert.Equal(MessageEnum.PersonalExpense_NumberValuesOnly, await RejectedWith(Detail(ExpenseEntryJustificationField.Numeric3, number: 1, date: DateTime.Today)));
        Assert.Equal(MessageEnum.PersonalExpense_DateValuesOnly, await RejectedWith(Detail(ExpenseEntryJustificationField.Date2, number: 3)));
        // Whitespace-only text next to the right kind of value is tolerated on numeric and date
        // fields.
        await PassesRules(Detail(ExpenseEntryJustificationField.Numeric1, "  ", number: 12.5m), Detail(ExpenseEntryJustificationField.Date1, " ", date: DateTime.Today));
    }

    [Fact]
    public async Task The_unknown_field_is_a_server_error_and_fields_outside_the_numbered_ones_are_not_checked()
    {
        // Unknown is reported as a server error, not as a message to the user.
        await Assert.ThrowsAsync<WorkBookServerException>(() => NewLogic().SaveExpenseEntryJustification(7,
            new List<SaveExpenseEntryJustificationDetailDTO> { Detail(ExpenseEntryJustificationField.Unknown) }));
        // Supplier passes with text, number and date all set, so fields outside the numbered ones
        // skip the value-kind checks.
        await PassesRules(Detail(ExpenseEntryJustificationField.Supplier, "ACME", number: 1, date: DateTime.Today));
    }
}

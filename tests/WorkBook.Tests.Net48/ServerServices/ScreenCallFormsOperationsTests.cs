// 095's operations in the form the client's screens call them: the employee reactivation that
// disables another employee, the material added under a given id, the creditor voucher copy that sets the posting date,
// the employees to notify of the vouchers selected or shown, a voucher line's update with the user the line's entity sends;
// each as the RIA server stand-in describes it, and its procedure as the data context's mapping hands it the values.
using System;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using Xunit;
using CreditorInvoiceManagment = WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;
using EmployeeSettings = WorkBook.Server.Services.Setup.EmployeeSettings;
using MaterialSettings = WorkBook.Server.Services.Setup.MaterialSettings;

namespace WorkBook.Tests.Net48.ServerServices
{
    public class ScreenCallFormsOperationsTests
    {
        private static string[] OperationParameters(Type service, string operation)
        {
            // The names come from the method the description binds, in declared order, so each
            // assertion checks both the names and their order. If the service describes no such
            // operation, the call fails.
            return DomainServiceDescription.GetDescription(service).GetInvokeOperation(operation).Method.GetParameters().Select(p => p.Name).ToArray();
        }

        private static string[] ProcedureParameters(Type context, string procedure)
        {
            // Single fails unless exactly one mapped function has the given procedure name, such
            // as "dbo.EmployeeReactivate". The mapped parameter names come back in declared order.
            var function = new AttributeMappingSource().GetModel(context).GetFunctions().Single(f => f.MappedName == procedure);
            return function.Parameters.Select(p => p.MappedName).ToArray();
        }

        [Fact]
        public void An_employee_is_reactivated_with_the_one_disabled_the_expiry_date_and_the_conversion_flag()
        {
            Assert.Equal(new[] { "empId", "disableEmpId", "expiryDate", "isRplConv" }, OperationParameters(typeof(EmployeeSettings.EmployeeSettingsDomainService), "EmployeeReactivate"));
            // The procedure takes UID before the four values the client sends. The client's
            // isRplConv reaches the procedure as RplConv.
            Assert.Equal(new[] { "UID", "EmpId", "DisableEmpId", "ExpiryDate", "RplConv" }, ProcedureParameters(typeof(EmployeeSettings.EmployeeSettingsDataClassesDataContext), "dbo.EmployeeReactivate"));
        }

        [Fact]
        public void A_material_type_is_added_under_the_id_given_or_the_one_the_procedure_returns()
        {
            var operation = DomainServiceDescription.GetDescription(typeof(MaterialSettings.MaterialSettingDomainService)).GetInvokeOperation("MatSetupAddType");
            // The result is nullable: the id given, or the one the procedure returns.
            Assert.Equal(typeof(int?), operation.ReturnType);
            Assert.Equal(new[] { "matTypeId", "matName", "currency", "matId" }, operation.Method.GetParameters().Select(p => p.Name).ToArray());
            // The third parameter, currency, is an int? as well.
            Assert.Equal(typeof(int?), operation.Method.GetParameters()[2].ParameterType);
            // The order differs from the operation's: the procedure takes MatId third and
            // CurrencyId last. The mapping pairs values by name, not by position.
            Assert.Equal(new[] { "UID", "MatType", "MatId", "MatName", "CurrencyId" }, ProcedureParameters(typeof(MaterialSettings.MaterialSettingDataClassesDataContext), "dbo.MatSetupAddType"));
        }

        [Fact]
        public void A_creditor_voucher_is_copied_with_the_set_posting_date_flag_before_the_new_record_id()
        {
            // setPostingDate comes last in the operation. In VendInvCopy, SetPostingDate comes
            // before the RecId.
            Assert.Equal(new[] { "compId", "oldVouch", "newVouch", "invoiceNo", "reverse", "copyVoucher", "setPostingDate" }, OperationParameters(typeof(CreditorInvoiceManagment.CreditorInvoiceEntryDomainService), "CopyVoucher"));
            Assert.Equal(new[] { "UID", "EmpId", "CompId", "OldVouchNo", "VouchNo", "InvNo", "ReverseAmt", "SetPostingDate", "RecId" }, ProcedureParameters(typeof(CreditorInvoiceManagment.CreditorInvoiceEntryDataClassesDataContext), "dbo.VendInvCopy"));
        }

        [Fact]
        public void A_voucher_lines_custom_update_takes_the_user_the_clients_entity_sends()
        {
            var custom = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceManagment.CreditorInvoiceEntryDomainService)).GetCustomMethod(typeof(CreditorInvoiceManagment.VendInvDtl), "CustomUpdateVendInvDtlList");
            // The custom method takes the line entity and then an int, the user that the client's
            // entity sends.
            Assert.Equal(new[] { typeof(CreditorInvoiceManagment.VendInvDtl), typeof(int) }, custom.Method.GetParameters().Select(p => p.ParameterType).ToArray());
        }

        [Fact]
        public void The_employees_to_notify_are_listed_for_the_scope_and_the_vouchers_it_names()
        {
            var query = DomainServiceDescription.GetDescription(typeof(CreditorInvoiceManagment.CreditorInvoiceEntryDomainService)).GetQueryMethod("GetVoucherNotificationList");
            Assert.Equal(typeof(CreditorInvoiceManagment.EmployeeEmailNotification), query.AssociatedType);
            // The query takes two ints and a string. The procedure adds UID first and takes five
            // values: CompId, ExclIsNotified, Scope and VendInvIds.
            Assert.Equal(new[] { typeof(int), typeof(int), typeof(string) }, query.Method.GetParameters().Select(p => p.ParameterType).ToArray());
            Assert.Equal(new[] { "UID", "CompId", "ExclIsNotified", "Scope", "VendInvIds" }, ProcedureParameters(typeof(CreditorInvoiceManagment.CreditorInvoiceEntryDataClassesDataContext), "dbo.VendInvNotificationList"));
        }
    }
}

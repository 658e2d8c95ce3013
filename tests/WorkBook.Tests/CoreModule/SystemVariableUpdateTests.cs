/*
 * Checks that a system variable write turns the request's enum id into the variable's stored name.
 * The scripted connection answers only the SELECT that mentions SysVariablerUpdate, returning a
 * definition row. The test then expects exactly one UPDATE, carrying the sent value and that name.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.Core.Module;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Tests.Support;
using Xunit;

namespace WorkBook.Tests.CoreModuleServices;

/// <summary>061's system variable write (SystemVariableUpdateRequest, as 020's OAuth2 settings send it), as CoreModule registers it.</summary>
[Collection(ModuleHostCollection.Name)]
public class SystemVariableUpdateTests
{
    [Fact]
    public async Task The_value_is_written_to_the_variable_named_by_its_definition()
    {
        using var host = new ModuleTestHost(new CoreModule());
        // Gives the host an IApplicationSettings built from an empty collection and a null second
        // argument.
        host.Register<IApplicationSettings>(new ApplicationSettings(new NameValueCollection(), null));
        // Only the definition lookup gets a row, and its VariableNavn is the name the UPDATE is
        // expected to bind as Name; every other command is answered with null.
        host.Connection.Answer = c => c.CommandText.StartsWith("SELECT") && c.CommandText.Contains("\"SysVariablerUpdate\"")
            ? RecordingConnection.Table(new[] { "VarId", "VariableNavn", "DataType" }, new object[] { (int)SystemVariableEnum.PageroInvoiceEmail, "PageroInvoiceEmail", (int)SystemVariableDataType.Text })
            : null;

        await host.SendAsync<object>(new SystemVariableUpdateRequest { Id = SystemVariableEnum.PageroInvoiceEmail, Value = "inv@wb.example" }, "POST", inProcess: true);

        // Assert.Single with a predicate also fails if more than one UPDATE is recorded, so the
        // write must happen exactly once.
        var update = Assert.Single(host.Connection.Commands, c => c.CommandText.StartsWith("UPDATE"));
        Assert.Contains("SysVariabler", update.CommandText);
        Assert.Equal("inv@wb.example", update.Values["Value"]);
        Assert.Equal("PageroInvoiceEmail", update.Values["Name"]);
    }
}

/*
 * Checks three small identity and chat helpers: a user identifier's customer id, a user agent's
 * header value, and the temperature that each response style maps to.
 */
using WorkBook.AI.Interfaces;
using WorkBook.AI.Interfaces.Chat;
using Xunit;

namespace WorkBook.Tests.AIInterfaces;

public class AiIdentityTests
{
    [Fact]
    public void CustomerIdJoinsDatabaseAndCompany()
    {
        var id = UserIdentifier.Create("u1", "Db", "7");

        Assert.Equal("u1", id.UserId);
        // The customer id joins the database name and the company id with an underscore, so "Db"
        // and "7" give "Db_7".
        Assert.Equal("Db_7", id.CustomerId);
    }

    [Fact]
    public void UserAgentHeaderNamesDatabaseAndVersion()
    {
        Assert.Equal("WorkBook/Db/1.2.3", new UserAgent("Db", "1.2.3").ToHeaderValue());
    }

    [Theory]
    [InlineData(ChatEnums.ResponseStyle.HighlyFocused, 0.0)]
    [InlineData(ChatEnums.ResponseStyle.Balanced, 0.75)]
    [InlineData(ChatEnums.ResponseStyle.HighlyUnconstrained, 2.0)]
    public void ResponseStyleMapsToTemperature(ChatEnums.ResponseStyle style, double temperature)
    {
        Assert.Equal(temperature, ChatEnums.ToTemperatureValue(style));
    }
}

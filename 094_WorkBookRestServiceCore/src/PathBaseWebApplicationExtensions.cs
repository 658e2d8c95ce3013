/*
 * Applies a path base from configuration, if one is set, before routing.
 */
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;

namespace WorkBook.RestService.Core;

public static class PathBaseWebApplicationExtensions
{
    public const string PathBaseSettingKey = "PathBase";

    public static WebApplication UsePathBaseFromConfiguration(this WebApplication builder)
    {
        var pathBase = builder.Configuration.GetValue<string>(PathBaseSettingKey);
        if (string.IsNullOrWhiteSpace(pathBase))
        {
            return builder;
        }

        // Routing is added after the path base so routes match the path with the base already
        // stripped; with no setting neither is added.
        builder.UsePathBase(pathBase);
        builder.UseRouting();
        return builder;
    }
}

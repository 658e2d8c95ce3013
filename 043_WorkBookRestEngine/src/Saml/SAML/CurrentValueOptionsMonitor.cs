/*
 * Wraps one fixed options value as an IOptionsMonitor. CurrentValue returns that value, while
 * named lookup and change subscription throw NotSupportedException, so it suits only consumers
 * that read CurrentValue.
 */
using System;
using Microsoft.Extensions.Options;

namespace WorkBook.RestEngine.Saml.SAML
{
    internal class CurrentValueOptionsMonitor<TOptions> : IOptionsMonitor<TOptions>
    {
        public CurrentValueOptionsMonitor(TOptions currentValue)
        {
            CurrentValue = currentValue;
        }

        public TOptions CurrentValue { get; }

        public TOptions Get(string? name)
        {
            throw new NotSupportedException();
        }

        public IDisposable OnChange(Action<TOptions, string?> listener)
        {
            throw new NotSupportedException();
        }
    }
}

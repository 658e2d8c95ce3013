/*
 * An IConfiguration whose every member throws InvalidOperationException, so a component given it
 * cannot read certificate settings from configuration.
 */
using System;
using System.Collections.Generic;
using Microsoft.Extensions.Configuration;

namespace WorkBook.RestEngine.Authentication.SAML
{
    internal class SamlCertificateLoaderConfiguration : IConfiguration
    {
        public string this[string key]
        {
            get => throw NotSupported();
            set => throw NotSupported();
        }

        public IEnumerable<IConfigurationSection> GetChildren() => throw NotSupported();

        public Microsoft.Extensions.Primitives.IChangeToken GetReloadToken() => throw NotSupported();

        public IConfigurationSection GetSection(string key) => throw NotSupported();

        /// <summary>
        /// Builds a new exception on each call, which the members throw through throw expressions.
        /// </summary>
        InvalidOperationException NotSupported() =>
            new InvalidOperationException("Loading certificate from configuration not supported");
    }
}

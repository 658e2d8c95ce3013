// Stand-in for ComponentSpace SAML's exception types (no registry serves ComponentSpace SAML).
using System;

namespace ComponentSpace.Saml2.Exceptions
{
    public class SamlException : Exception
    {
        public SamlException(string message) : base(message) { }
        public SamlException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>The SAML configuration is missing or invalid.</summary>
    public class SamlConfigurationException : SamlException
    {
        public SamlConfigurationException(string message) : base(message) { }
        public SamlConfigurationException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>A SAML message or configuration XML cannot be read.</summary>
    public class SamlSerializationException : SamlException
    {
        public SamlSerializationException(string message) : base(message) { }
        public SamlSerializationException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>A SAML message breaks the protocol rules (status, signature, conditions, replay, ...).</summary>
    public class SamlProtocolException : SamlException
    {
        public SamlProtocolException(string message) : base(message) { }
        public SamlProtocolException(string message, Exception innerException) : base(message, innerException) { }
    }

    /// <summary>A SAML message cannot be sent or received over the chosen binding.</summary>
    public class SamlBindingException : SamlException
    {
        public SamlBindingException(string message) : base(message) { }
        public SamlBindingException(string message, Exception innerException) : base(message, innerException) { }
    }
}

// Stand-in for MailBee.NET's e-mail address types (no registry serves MailBee.NET); parsing through MimeKit.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using MimeKit;

namespace MailBee.Mime
{
    /// <summary>An address with an optional display name.</summary>
    public partial class EmailAddress
    {
        public EmailAddress() { }

        public EmailAddress(string email)
        {
            Email = email;
        }

        public EmailAddress(string email, string displayName)
        {
            Email = email;
            DisplayName = displayName;
        }

        public string Email { get; set; }
        public string DisplayName { get; set; }

        /// <summary>Parses "Name &lt;user@host&gt;" or "user@host".</summary>
        public static EmailAddress Parse(string address)
        {
            if (address == null)
                throw new ArgumentNullException(nameof(address));
            if (MailboxAddress.TryParse(address.Trim(), out var mailbox))
                return new EmailAddress(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name);
            return new EmailAddress(address.Trim());
        }

        internal MailboxAddress ToMailbox() => new MailboxAddress(DisplayName ?? string.Empty, Email);

        public override string ToString() => string.IsNullOrEmpty(DisplayName) ? Email : ToMailbox().ToString();
    }

    /// <summary>A list of addresses (To, Cc, Bcc).</summary>
    public partial class EmailAddressCollection : IEnumerable<EmailAddress>
    {
        private readonly List<EmailAddress> items = new List<EmailAddress>();

        public int Count => items.Count;

        public EmailAddress this[int index] => items[index];

        public void Add(EmailAddress address) => items.Add(address);

        public void Add(string address) => items.Add(EmailAddress.Parse(address));

        public void Add(string email, string displayName) => items.Add(new EmailAddress(email, displayName));

        /// <summary>Adds every address of a comma- or semicolon-separated list.</summary>
        public void AddFromString(string addresses)
        {
            if (string.IsNullOrWhiteSpace(addresses))
                return;
            if (InternetAddressList.TryParse(addresses.Replace(';', ','), out var list))
            {
                foreach (var mailbox in list.Mailboxes)
                    items.Add(new EmailAddress(mailbox.Address, string.IsNullOrEmpty(mailbox.Name) ? null : mailbox.Name));
            }
            else
            {
                foreach (var part in addresses.Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Where(p => p.Trim().Length > 0))
                    items.Add(EmailAddress.Parse(part));
            }
        }

        public void Clear() => items.Clear();

        public override string ToString() => string.Join(", ", items.Select(a => a.ToString()));

        public IEnumerator<EmailAddress> GetEnumerator() => items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

using System;
using System.Security.Cryptography;
using System.Text;

namespace GARTATRO
{
    /// <summary>
    /// Encrypts stored credentials with the platform's data protection, bound to the machine or,
    /// for the Windows credentials, to the user the site runs as.
    /// </summary>
    public class CredentialEncryption
    {
        /// <summary>Identifies the key that encrypted a password; null when it has none.</summary>
        public int? credentialEncryptionHash;
        private readonly DataProtectionScope scope;

        public CredentialEncryption(DataProtectionScope scope)
        {
            this.scope = scope;
        }

        public CredentialEncryption GetWindowsUserCredentialEncryption()
        {
            return new CredentialEncryption(DataProtectionScope.CurrentUser) { credentialEncryptionHash = credentialEncryptionHash };
        }

        public string Encrypt(string text)
        {
            return text == null ? null : Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(text), null, scope));
        }
    }
}

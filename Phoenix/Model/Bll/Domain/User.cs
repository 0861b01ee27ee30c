using System;
using System.Security.Cryptography;
using System.Text;

namespace Phoenix.Model.Bll.Domain
{
    /// <summary>
    /// A user of the program, that is a doctor of the practice. The password is stored encrypted
    /// for the current account of the system.
    /// </summary>
    public class User : Entity
    {
        public User()
        {
            FirstName = LastName = Header = string.Empty;
            MainPractice = new Practice();
        }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName
        {
            get { return string.Format("{0} {1}", FirstName, (LastName ?? string.Empty).ToUpper()).Trim(); }
        }

        /// <summary>
        /// The header printed on the documents.
        /// </summary>
        public string Header { get; set; }

        public decimal Fee { get; set; }

        public Practice MainPractice { get; set; }

        public byte[] EncryptedPassword { get; set; }

        public void Encrypt(string password)
        {
            EncryptedPassword = ProtectedData.Protect(Encoding.UTF8.GetBytes(password ?? string.Empty), null, DataProtectionScope.CurrentUser);
        }

        /// <summary>
        /// The password in clear; empty when none was set.
        /// </summary>
        public string DecryptPassword()
        {
            if (EncryptedPassword == null)
            {
                return string.Empty;
            }
            return Encoding.UTF8.GetString(ProtectedData.Unprotect(EncryptedPassword, null, DataProtectionScope.CurrentUser));
        }

        public override string ToString()
        {
            return FullName;
        }
    }
}

using System.Security.Cryptography;
using System.Text;

namespace JalreRia
{
    /// <summary>Hashes the login uses (the account uid is the MD5 of the login name).</summary>
    public static partial class EncryptUtil
    {
        /// <summary>MD5 of the UTF-8 text as 32 lower-case hex digits; empty for null.</summary>
        public static string MD5Encrypt(string text)
        {
            if (text == null)
                return string.Empty;
            byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text));
            StringBuilder sb = new StringBuilder(hash.Length * 2);
            foreach (byte b in hash)
                sb.Append(b.ToString("x2"));
            return sb.ToString();
        }
    }
}

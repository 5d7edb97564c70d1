// Stand-in for the maker's Tools library: hashes (Tools.Security.SH1Service, Tools.Models.HashService for password and PIN hashes).
using System.Security.Cryptography;
using System.Text;

namespace Tools.Security
{
    /// <summary>
    /// SHA-1 of texts.
    /// </summary>
    public static class SH1Service
    {
        /// <summary>
        /// The SHA-1 hash (20 bytes) of the text's UTF-8 bytes.
        /// </summary>
        public static byte[] GetSH1Hash(string text) => SHA1.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty));
    }
}

namespace Tools.Models
{
    /// <summary>
    /// The hashes under which user passwords and PIN codes are stored and compared.
    /// </summary>
    public static class HashService
    {
        /// <summary>
        /// SHA-256 of the password's UTF-8 bytes, as upper-case hex.
        /// </summary>
        public static string GetPasswordHash(string password) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(password ?? string.Empty)));

        /// <summary>
        /// SHA-1 of the PIN's UTF-8 bytes (surrounding spaces removed), as upper-case hex.
        /// </summary>
        public static string GetPinPasswordHash(string pin) => Convert.ToHexString(SHA1.HashData(Encoding.UTF8.GetBytes(pin?.Trim() ?? string.Empty)));
    }
}

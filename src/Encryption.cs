using System;
using System.Security.Cryptography;
using System.Text;

namespace PELDEBEX.Utils.Common
{
    /// <summary>
    /// AES encryption of stored secrets. The key comes from one fixed application passphrase, so
    /// every server can read back what another stored; each call takes a fresh IV, kept in front of
    /// the cipher text, and the result is Base64 text.
    /// </summary>
    public static class Encryption
    {
        private const string Passphrase = "PELDEBEX.ServerCluster.Registry";
        private const int IvSize = 16;

        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes(Passphrase));

        public static string EncryptRegistry(string plainText)
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                byte[] iv = RandomNumberGenerator.GetBytes(IvSize);
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), iv);
                byte[] stored = new byte[IvSize + cipher.Length];
                iv.CopyTo(stored, 0);
                cipher.CopyTo(stored, IvSize);
                return Convert.ToBase64String(stored);
            }
        }

        public static string DecryptRegistry(string storedText)
        {
            byte[] stored = Convert.FromBase64String(storedText);
            using (var aes = Aes.Create())
            {
                aes.Key = Key;
                byte[] plain = aes.DecryptCbc(stored.AsSpan(IvSize), stored.AsSpan(0, IvSize));
                return Encoding.UTF8.GetString(plain);
            }
        }
    }
}

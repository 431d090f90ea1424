/*
 * Encrypts with AES under a key stretched from the pass phrase by PBKDF2, then packs the salt, the
 * IV and the cipher text into one Base64 string, which Decrypt unpacks in the same order.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace DalriRix
{
    /// <summary>
    /// Password-based AES encryption: the key is derived from the pass phrase, and the random
    /// salt and IV are kept in front of the cipher text; the whole is Base64.
    /// </summary>
    public static class StringCipher
    {
        private const int SaltSize = 16;
        private const int Iterations = 1000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            // A new random salt on each call gives a new key, so the same text and pass phrase
            // encrypt differently every time.
            byte[] salt = new byte[SaltSize];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            using (Aes aes = CreateAes(passPhrase, salt))
            {
                aes.GenerateIV();
                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);
                using (ICryptoTransform encryptor = aes.CreateEncryptor())
                {
                    byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    // The layout is 16 salt bytes, the IV and then the cipher text. With the
                    // default 16-byte block and padding, a 5-byte text gives 16+16+16 = 48 bytes,
                    // which is 64 Base64 characters.
                    return Convert.ToBase64String(salt.Concat(aes.IV).Concat(cipherBytes).ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] allBytes = Convert.FromBase64String(cipherText);
            using (Aes aes = CreateAes(passPhrase, allBytes.Take(SaltSize).ToArray()))
            {
                aes.IV = allBytes.Skip(SaltSize).Take(aes.BlockSize / 8).ToArray();
                int start = SaltSize + aes.BlockSize / 8;
                using (ICryptoTransform decryptor = aes.CreateDecryptor())
                    return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(allBytes, start, allBytes.Length - start));
            }
        }

        private static Aes CreateAes(string passPhrase, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (var key = new Rfc2898DeriveBytes(passPhrase, salt, Iterations))
                aes.Key = key.GetBytes(aes.KeySize / 8);
            return aes;
        }
    }
}

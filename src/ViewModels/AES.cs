using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace passwordOrbit.ViewModels
{
    class AES
    {
        private const int keyLength = 32;

        /// <summary>
        /// Encrypts with the first 256 bits of the key; the random IV is kept in front of the
        /// cipher text and the whole is Base64, so that it can be written as text.
        /// </summary>
        public string Encrypt(string plainText, byte[] key)
        {
            byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

            using (Aes aes = Aes.Create())
            {
                aes.Key = key.Take(keyLength).ToArray();
                aes.GenerateIV();

                using (var encryptor = aes.CreateEncryptor())
                {
                    byte[] cipherBytes = encryptor.TransformFinalBlock(plainBytes, 0, plainBytes.Length);
                    return Convert.ToBase64String(aes.IV.Concat(cipherBytes).ToArray());
                }
            }
        }

        /// <summary>
        /// A wrong key fails the padding check and throws; the rare text that passes it fails the
        /// database's version check instead.
        /// </summary>
        public string Decrypt(string cipherText, byte[] key)
        {
            byte[] cipherBytes = Convert.FromBase64String(cipherText);

            using (Aes aes = Aes.Create())
            {
                int ivLength = aes.BlockSize / 8;
                aes.Key = key.Take(keyLength).ToArray();
                aes.IV = cipherBytes.Take(ivLength).ToArray();

                using (var decryptor = aes.CreateDecryptor())
                {
                    byte[] plainBytes = decryptor.TransformFinalBlock(cipherBytes, ivLength, cipherBytes.Length - ivLength);
                    return Encoding.UTF8.GetString(plainBytes);
                }
            }
        }
    }
}

using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace WWS.Common
{
    /// <summary>
    /// encrypts strings with AES; the key is derived from the pass phrase by PBKDF2 with a random
    /// salt. Result: base64 of salt + IV + cipher text.
    /// </summary>
    public static class StringCipher
    {
        private const int SaltSize = 16;
        private const int KeySize = 32;
        private const int Iterations = 100000;

        public static string Encrypt(string plainText, string passPhrase)
        {
            // A fresh salt on every call, so the same text and pass phrase give a different result
            // each time.
            byte[] salt = RandomNumberGenerator.GetBytes(SaltSize);
            using (Aes aes = Aes.Create())
            {
                aes.Key = DeriveKey(passPhrase, salt);
                aes.GenerateIV();
                // EncryptCbc pads with PKCS7 by default, so the cipher text is a multiple of 16
                // bytes.
                byte[] cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(plainText), aes.IV);
                using (MemoryStream ms = new MemoryStream())
                {
                    ms.Write(salt, 0, salt.Length);
                    ms.Write(aes.IV, 0, aes.IV.Length);
                    ms.Write(cipher, 0, cipher.Length);
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (Aes aes = Aes.Create())
            {
                // AES blocks are 128 bits, so the IV is 16 bytes and the cipher text starts at
                // byte 32.
                int ivSize = aes.BlockSize / 8;
                byte[] salt = new byte[SaltSize];
                byte[] iv = new byte[ivSize];
                Array.Copy(data, 0, salt, 0, SaltSize);
                Array.Copy(data, SaltSize, iv, 0, ivSize);
                aes.Key = DeriveKey(passPhrase, salt);
                byte[] plain = aes.DecryptCbc(new ReadOnlySpan<byte>(data, SaltSize + ivSize, data.Length - SaltSize - ivSize), iv);
                return Encoding.UTF8.GetString(plain);
            }
        }

        /// <summary>
        /// decrypts the passwords of the old settings file
        /// </summary>
        public static string SmartDecrypt(string cipherText, string passPhrase)
        {
            return Decrypt(cipherText, passPhrase);
        }

        private static byte[] DeriveKey(string passPhrase, byte[] salt)
        {
            // Changing Iterations, KeySize or the hash makes existing cipher texts unreadable. 32
            // bytes select AES-256.
            return Rfc2898DeriveBytes.Pbkdf2(passPhrase, salt, Iterations, HashAlgorithmName.SHA256, KeySize);
        }
    }
}

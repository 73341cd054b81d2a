/*
 * Encrypts and decrypts strings with Rijndael, using a 128-bit key derived from a password through
 * Rfc2898DeriveBytes and a fixed salt, and passes ciphertext around as Base64. Encrypt and Decrypt
 * send non-empty input to the matching Core method. Both Core methods derive the key and IV the
 * same way, so text can only be decrypted with the password that encrypted it. Any failure returns
 * an empty string instead of throwing.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace ValleRa {

    public class StringCipher {

        /// <summary>
        /// Both directions use this salt, so changing it makes earlier ciphertext impossible to
        /// decrypt.
        /// </summary>
        private static byte[] salt = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static string Encrypt(string plainText, string password) {//legacy compatible encrypt
            // Null or empty input returns empty without deriving a key, so callers cannot tell an
            // empty plaintext from a failed encryption.
            if (!string.IsNullOrEmpty(plainText))
                return EncryptCore(plainText, password);
            return string.Empty;
        }

        public static string Decrypt(string cipherText, string password) {//legacy compatible decrypt
            if (!string.IsNullOrEmpty(cipherText))
                return DecryptCore(cipherText, password);
            return string.Empty;
        }

        private static string EncryptCore(string plainText, string password) {
            try {
                Rijndael rijndael = Rijndael.Create();

                // No iteration count is given, so the class defaults apply (1000 iterations,
                // HMAC-SHA1).
                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt);

                rijndael.Key = deriveBytes.GetBytes(16);//16 8bit. 128bit
                // The IV reuses the key bytes, so no IV is sent with the ciphertext; DecryptCore
                // rebuilds the same IV from the password.
                rijndael.IV = rijndael.Key;

                byte[] plainBytes = Encoding.UTF8.GetBytes(plainText);

                byte[] cipherBytes;
                using (MemoryStream memoryStream = new MemoryStream()) {
                    ICryptoTransform encryptor = rijndael.CreateEncryptor();

                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write)) {
                        cryptoStream.Write(plainBytes, 0, plainBytes.Length);
                        // Writes the last padded block (PKCS7 by default) so the memory stream
                        // holds the complete ciphertext before it is read.
                        cryptoStream.FlushFinalBlock();
                        cryptoStream.Close();
                    }
                    // ToArray still works after the CryptoStream has closed the underlying memory
                    // stream.
                    cipherBytes = memoryStream.ToArray();
                    memoryStream.Close();
                }

                string result = Convert.ToBase64String(cipherBytes);
                return result;
            } catch {
                ; //ignore....
            }
            return string.Empty;
        }

        private static string DecryptCore(string cipherText, string password) {
            try {
                Rijndael rijndael = Rijndael.Create();

                Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt);

                rijndael.Key = deriveBytes.GetBytes(16);
                rijndael.IV = rijndael.Key;

                // Invalid Base64 throws here and leads to an empty result through the catch.
                byte[] cipherBytes = Convert.FromBase64String(cipherText);

                byte[] plainBytes;
                using (MemoryStream memoryStream = new MemoryStream()) {
                    ICryptoTransform decryptor = rijndael.CreateDecryptor();
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write)) {
                        cryptoStream.Write(cipherBytes, 0, cipherBytes.Length);
                        // Closing the stream flushes the last block and removes padding; a wrong
                        // password usually fails the padding check, throws, and gives an empty
                        // result.
                        cryptoStream.Close();
                    }
                    plainBytes = memoryStream.ToArray();
                }

                // UTF-8 matches the encoding used in EncryptCore.
                string result = Encoding.UTF8.GetString(plainBytes, 0, plainBytes.Length);
                return result;
            } catch {
                ; //ignore....
            }
            return string.Empty;
        }
        //-------------------------------------------------------------------------
    }

}

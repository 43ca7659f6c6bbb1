/*
 * Converts strings to and from hex-encoded AES ciphertext, using a key and an IV that are both
 * derived from one constant. EncryptString builds the 16-byte key and IV with GetBytes, encrypts
 * the text through a CryptoStream, and returns uppercase hex from ByteArrayToString. DecryptString
 * turns the hex back into bytes with StringToByteArray and decrypts them with the same derived
 * values, so it only reverses output produced by EncryptString.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace KeyLease
{
    public static class EncryptionHelper
    {
        private const string EncryptionKey = "<encryption-key>"; // Ключ шифрования
        private const PaddingMode paddingMode = PaddingMode.PKCS7;

        /// <summary>
        /// Produces two uppercase hex digits per byte with the dashes removed. For example, {0x0A,
        /// 0xFF} gives "0AFF".
        /// </summary>
        public static string ByteArrayToString(byte[] ba)
        {
            return BitConverter.ToString(ba).Replace("-", "");
        }

        /// <summary>
        /// Reads the string as pairs of hex digits. An odd length throws when the last pair runs
        /// past the end, and non-hex characters throw FormatException.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }

        /// <summary>
        /// Always returns 16 bytes: the UTF-8 bytes of str, cut at 16 or padded with zeros. For
        /// example, "abc" gives 3 bytes followed by 13 zeros. That length fits an AES-128 key and
        /// the 16-byte AES block used as the IV.
        /// </summary>
        private static byte[] GetBytes(string str)
        {
            byte[] bytes = new byte[16];
            var b = Encoding.UTF8.GetBytes(str);
            Buffer.BlockCopy(b, 0, bytes, 0, Math.Min(bytes.Length, b.Length));
            return bytes;
        }

        /// <summary>
        /// Encrypts a sample string and decrypts it again. Any exception is discarded and neither
        /// result is returned.
        /// </summary>
        public static void Test()
        {


            try
            {
                // Пример использования
                string encryptedText = EncryptionHelper.EncryptString("1)Привет!");
                string decryptedText = EncryptionHelper.DecryptString(encryptedText);
            }
            catch (Exception)
            {
            }
        }

        #region строка -> байты - зашифровка

        /// <summary>
        /// The Aes instance here only carries the derived Key and IV into EncryptStringToBytes_Aes,
        /// which creates its own instance. Example: "1)Привет!" is 15 UTF-8 bytes, PKCS7 pads it to
        /// one 16-byte block, and the result is 32 hex characters.
        /// </summary>
        public static string EncryptString(string original)
        {
            // Создаем объект для шифрования
            byte[] encrypted;

            using (Aes encryptor = Aes.Create())
            {
                encryptor.Key = GetBytes(EncryptionKey);
                encryptor.IV  = GetBytes(EncryptionKey);
                encrypted = EncryptStringToBytes_Aes(original, encryptor.Key, encryptor.IV);
            }

            return ByteArrayToString(encrypted);
        }

        /// <summary>
        /// Reverses EncryptString: the hex is turned back into bytes and decrypted with the same
        /// Key and IV derived from the constant.
        /// </summary>
        public static string DecryptString(string encrypted)
        {
            // Создаем объект для расшифровки
            string original = string.Empty;
            using (Aes encryptor = Aes.Create())
            {
                encryptor.Key = GetBytes(EncryptionKey);
                encryptor.IV = GetBytes(EncryptionKey);
                original = DecryptStringFromBytes_Aes(StringToByteArray(encrypted), encryptor.Key, encryptor.IV);
            }

            return original;
        }

        /// <summary>
        /// An empty string is rejected the same way as null, so there is never ciphertext for "".
        /// </summary>
        static byte[] EncryptStringToBytes_Aes(string plainText, byte[] Key, byte[] IV)
        {
   
            // Проверка аргументов
            if (plainText == null || plainText.Length <= 0)
                throw new ArgumentNullException("plainText");
            if (Key == null || Key.Length == 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("IV");

            byte[] encrypted;

            // Создаем объект для шифрования
            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                // PKCS7 always adds padding, so exactly 16 bytes of text become 32 bytes of
                // ciphertext.
                aesAlg.Padding = PaddingMode.PKCS7;

                // Создаем поток для шифрования
                ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                // Создаем поток для записи данных
                using (MemoryStream msEncrypt = new MemoryStream())
                {
                    // The writer and CryptoStream must be disposed before ToArray so the final
                    // padded block is flushed into msEncrypt. Reading the array earlier would
                    // leave that block out.
                    using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                    using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                    {
                        // Записываем все данные в поток шифрования
                        swEncrypt.Write(plainText);
                    }
                    encrypted = msEncrypt.ToArray();
                }
            }

            // Возвращаем зашифрованный поток байтов
            return encrypted;
        }
        #endregion


        #region байты -> строка - расшифровка

        /// <summary>
        /// A wrong key or corrupted bytes normally fail the PKCS7 padding check with
        /// CryptographicException. A length that is not a multiple of 16 fails as well.
        /// </summary>
        private static string DecryptStringFromBytes_Aes(byte[] cipherText, byte[] Key, byte[] IV)
        {
            if (cipherText == null || cipherText.Length == 0)
                throw new ArgumentNullException("cipherText");
            if (Key == null || Key.Length == 0)
                throw new ArgumentNullException("Key");
            if (IV == null || IV.Length == 0)
                throw new ArgumentNullException("IV");

            string plaintext = null;

            using (Aes aesAlg = Aes.Create())
            {
                aesAlg.Key = Key;
                aesAlg.IV = IV;
                aesAlg.Padding = PaddingMode.PKCS7;

                ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                using (MemoryStream msDecrypt = new MemoryStream(cipherText))
                using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                {
                    // StreamReader decodes as UTF-8 by default, which matches the StreamWriter
                    // used for encryption.
                    plaintext = srDecrypt.ReadToEnd();
                }
            }

            return plaintext;
        }
        #endregion
    }

}

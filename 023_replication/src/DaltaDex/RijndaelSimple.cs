/*
 * Encrypts text with Rijndael in CBC mode, under a key derived from a pass phrase, salt, hash name
 * and iteration count, and turns it back into text. Encrypt wraps SaveToStream with a MemoryStream
 * and Base64, and Decrypt undoes the Base64 and hands a MemoryStream to LoadFromStream. Text only
 * comes back when all six settings match on both sides; Key gathers one set of them in static
 * fields. Errors inside these methods are caught and end as an empty string or nothing written,
 * not as an exception.
 */
using System;
using System.Data;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace DaltaDex
{
    /// <summary>
    /// Holds, in static fields, values for the six settings that RijndaelSimple's methods take as
    /// parameters; text encrypted with one set of values cannot be decrypted with another.
    /// </summary>
    class Key
    {
        /// <summary>
        /// Данная строчка - ключ, применяется при шифровании/расшифровке
        /// </summary>
        public static string passPhrase = "PLACEHOLDER_PASSPHRASE";        // can be any string

        /// <summary>
        /// Данная строчка - ключ, применяется при шифровании/расшифровке
        /// </summary>
        public static string saltValue = "PLACEHOLDER_SALT";        // can be any string

        // This constant is used to determine the keysize of the encryption algorithm in bits.
        // We divide this by 8 within the code below to get the equivalent number of bytes.

        /// <summary>
        /// Данная строчка - алгоритм шифрования, применяется при шифровании/расшифровке
        /// </summary>
        public static string hashAlgorithm = "SHA1";         // can be "MD5"

        /// <summary>
        /// Данная строчка - количество итераций, применяется при шифровании/расшифровке
        /// </summary>
        public static int passwordIterations = 10;                  // can be any number

        /// <summary>
        /// Данная строчка - ещё одна часть при шифровании/расшифровке
        /// </summary>
        public static string initVector = "PLACEHOLDER_IV16"; // must be 16 bytes

        /// <summary>
        /// Данная строчка - размер ключа в битах, при шифровании/расшифровке
        /// </summary>
        public static int keySize = 256;                // can be 192 or 128
    }

    public class RijndaelSimple
    {
        /// <summary>
        /// Writes the UTF-8 bytes of plainText, encrypted, into pms and closes pms along with the
        /// CryptoStream; anything thrown is swallowed and leaves pms partly written or empty.
        /// </summary>
        public static void SaveToStream(Stream pms, string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

                byte[] plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);

                // keySize is in bits, so 256 gives a 32-byte key; the derived bytes depend only on
                // pass phrase, salt, hash name and iteration count, which lets the decrypt side
                // rebuild the same key.
                byte[] keyBytes = password.GetBytes(keySize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;

                // The IV is the ASCII bytes of initVector and must match the 16-byte block, so a
                // string of any other length makes this throw.
                ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);

                using (CryptoStream cryptoStream = new CryptoStream(pms, encryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                    // FlushFinalBlock pads and writes the last block, so the output is a multiple
                    // of 16 bytes; for example, 5 bytes of text become 16, and exactly 16 become
                    // 32.
                    cryptoStream.FlushFinalBlock();
                    cryptoStream.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public static string Encrypt(string plainText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {
                string res = String.Empty;
                using (MemoryStream pms = new MemoryStream())
                {
                    SaveToStream(pms, plainText, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
                    // MemoryStream.ToArray still works after SaveToStream has closed pms, which is
                    // why the bytes are taken here rather than read back from the stream.
                    byte[] cipherTextBytes = pms.ToArray();
                    pms.Close();

                    res = Convert.ToBase64String(cipherTextBytes);
                }
                return res;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Decrypts the whole of pms and returns it as UTF-8 text, or String.Empty on any error,
        /// such as a wrong key that leaves invalid padding.
        /// </summary>
        public static string LoadFromStream(Stream pms, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(saltValue);

                PasswordDeriveBytes password = new PasswordDeriveBytes(passPhrase, saltValueBytes, hashAlgorithm, passwordIterations);
                byte[] keyBytes = password.GetBytes(keySize / 8);
                RijndaelManaged symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;

                ICryptoTransform decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
                CryptoStream cryptoStream = new CryptoStream(pms, decryptor, CryptoStreamMode.Read);

                // Plaintext is never longer than the ciphertext, so pms.Length bytes are enough.
                // The loop keeps reading because one Read may return fewer bytes than asked, and
                // decryptedByteCount trims the slack; for example, 32 cipher bytes holding 20 text
                // bytes give a count of 20.
                byte[] plainTextBytes = new byte[pms.Length];
                int decryptedByteCount = 0;
                int readCount;
                while (decryptedByteCount < plainTextBytes.Length && (readCount = cryptoStream.Read(plainTextBytes, decryptedByteCount, plainTextBytes.Length - decryptedByteCount)) > 0)
                {
                    decryptedByteCount += readCount;
                }
                cryptoStream.Close();

                string plainText = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

                return plainText;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }

        public static string Decrypt(string cipherText, string passPhrase, string saltValue, string hashAlgorithm, int passwordIterations, string initVector, int keySize)
        {
            try
            {
                string plainText = String.Empty;

                // Malformed Base64 throws here, and the catch below turns it into String.Empty.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);

                using (MemoryStream pms = new MemoryStream(cipherTextBytes))
                {
                    plainText = LoadFromStream(pms, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
                }
                return plainText;
            }
            catch (Exception)
            {
                return String.Empty;
            }
        }
    }
}

/*
 * Converts strings to Base64 Triple DES ciphertext in CBC mode and back again. The constructor
 * fixes the key and IV once and every call on the instance reuses them, so only an instance built
 * from the same key string can decrypt the output. Encrypt writes the text with a trailing line
 * break, which Decrypt removes.
 */
namespace Autodesk.Plant.Common.Security
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    public class EncryptService
    {
        private byte[] Vector;
        private byte[] KeyByte;
        /// <summary>
        /// The caller's key overwrites the default key text from the left, up to the shorter
        /// length: a 5-character key replaces the first 5 characters, and a longer key is cut off.
        /// A null key throws.
        /// </summary>
        public EncryptService(string key)
        {
            StringBuilder paddedKey = new StringBuilder("KEY_PLACEHOLDER_24_CHARS");
            this.Vector = Encoding.ASCII.GetBytes("IV_PLACE");
            int length = Math.Min(key.Length,paddedKey.Length);
            for (int i = 0; i < length; i++)
            {
                paddedKey[i] = key[i];
            }
            this.KeyByte = Encoding.ASCII.GetBytes(paddedKey.ToString());
        }

        public string Encrypt(string stringToEncrypt)
        {
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (TripleDES provider = TripleDES.Create())
                {
                    provider.Mode = CipherMode.CBC;
                    provider.Key = this.KeyByte;
                    provider.IV = this.Vector;
                    using (ICryptoTransform encryptor = provider.CreateEncryptor())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                        {
                            // Disposing the writer closes the CryptoStream, which writes the final
                            // padded block; only then does ToArray return the whole ciphertext.
                            using (StreamWriter writer = new StreamWriter(cryptoStream))
                            {
                                writer.WriteLine(stringToEncrypt);
                            }
                        }
                    }
                }

                return Convert.ToBase64String(memoryStream.ToArray());
            }
        }

        public string Decrypt(string base64Str)
        {
            // Trim drops surrounding whitespace; invalid Base64 throws FormatException, and a
            // wrong key usually fails the padding check with CryptographicException.
            using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(base64Str.Trim())))
            {
                using (TripleDES provider = TripleDES.Create())
                {
                    // Mode is left at the TripleDES default, which is CBC and so matches Encrypt.
                    provider.Key = this.KeyByte;
                    provider.IV = this.Vector;
                    using (ICryptoTransform decryptor = provider.CreateDecryptor())
                    {
                        using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                        {
                            using (StreamReader reader = new StreamReader(cryptoStream))
                            {
                                string text = reader.ReadToEnd();
                                // Removes the line break WriteLine added, taking two characters
                                // for "\r\n" and one for a bare "\n".
                                if (text.EndsWith('\n'))
                                {
                                    text = text.Remove(text.Length - (text.EndsWith("\r\n", StringComparison.Ordinal) ? 2 : 1));
                                }

                                return text;
                            }
                        }
                    }
                }
            }
        }
    }
}

/*
 * Checks that EncryptService round-trips a text with one key, gives the same output for keys
 * sharing their first 24 characters, and does not recover the text with another key.
 */
using System.Security.Cryptography;
using Autodesk.Plant.Common.Security;
using Xunit;

namespace Autodesk.Plant.Common.Tests
{
    public class EncryptServiceTests
    {
        private const string Key = "plant-backend-secret-key";

        [Fact]
        public void TextDecryptsBackWithTheSameKey()
        {
            string cipher = new EncryptService(Key).Encrypt("host password");
            Assert.NotEqual("host password", cipher);
            Assert.Equal("host password", new EncryptService(Key).Decrypt(cipher));
        }

        [Fact]
        public void OnlyTheFirst24KeyCharactersCount()
        {
            string cipher = new EncryptService(Key).Encrypt("host password");
            // Equal ciphers here also show that the same text and key encrypt to the same output.
            Assert.Equal(cipher, new EncryptService(Key + "-ignored").Encrypt("host password"));

            string other = null;
            try
            {
                // A wrong key may throw or return other text; either way other differs from the
                // plain text.
                other = new EncryptService("another-backend-key-0001").Decrypt(cipher);
            }
            catch (CryptographicException)
            {
            }
            Assert.NotEqual("host password", other);
        }
    }
}

/*
 * Checks that EncryptDecrypt gives back text containing non-ASCII characters under the same key,
 * and that decrypting with a different key throws.
 */
using System.Security.Cryptography;
using LanroNo;
using Xunit;

namespace LanroNo.Tests {
	public class EncryptDecryptTests {
		private const string _key="0123456789abcdef";

		[Fact]
		public void EncryptThenDecrypt_GivesTextBack() {
			string text="Perfusion log ä 37.0 °C";
			string cipher=EncryptDecrypt.Encrypt(text,_key);
			Assert.NotEqual(text,cipher);
			Assert.Equal(text,EncryptDecrypt.Decrypt(cipher,_key));
		}

		[Fact]
		public void Decrypt_WrongKey_Throws() {
			string cipher=EncryptDecrypt.Encrypt("Perfusion log",_key);
			// ThrowsAny also passes for subclasses of CryptographicException.
			Assert.ThrowsAny<CryptographicException>(() => EncryptDecrypt.Decrypt(cipher,"fedcba9876543210"));
		}
	}
}

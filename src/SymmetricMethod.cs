/*
 * Encrypts text with AES under a key and IV derived from one fixed string and returns Base64.
 * Aes.Create defaults to CBC mode with PKCS7 padding. Decrypto returns "" for any failure, such as
 * bad Base64, a wrong length or bad padding, so callers cannot tell bad input from empty
 * plaintext.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace SOLROTIA
{
	/// <summary>
	/// 对称加密（固定密钥的 AES），密文为 Base64；空串或无法解密的文本解密为 ""
	/// </summary>
	public class SymmetricMethod
	{
		/// <summary>
		/// SHA-256 gives 32 bytes, which selects AES-256. MD5 gives 16 bytes, which is the AES
		/// block size an IV must have.
		/// </summary>
		private static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("SOLROTIA.DPS.config"));
		private static readonly byte[] IV = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes("SOLROTIA.DPS.config"));

		public string Encrypto(string source)
		{
			using (Aes aes = Aes.Create())
			{
				byte[] bytes = Encoding.UTF8.GetBytes(source);
				return Convert.ToBase64String(aes.CreateEncryptor(Key, IV).TransformFinalBlock(bytes, 0, bytes.Length));
			}
		}

		public string Decrypto(string source)
		{
			try
			{
				using (Aes aes = Aes.Create())
				{
					byte[] bytes = Convert.FromBase64String(source);
					return Encoding.UTF8.GetString(aes.CreateDecryptor(Key, IV).TransformFinalBlock(bytes, 0, bytes.Length));
				}
			}
			catch (Exception)
			{
				return "";
			}
		}
	}
}

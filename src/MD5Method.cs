/*
 * Hashes the text's UTF-8 bytes with MD5 and gives the 16-byte digest as 32 uppercase hex digits.
 */
using System.Security.Cryptography;
using System.Text;

namespace SOLROTIA
{
	/// <summary>
	/// MD5 摘要：UTF-8 文本的大写十六进制 MD5
	/// </summary>
	public class MD5Method
	{
		public static string Encrypto(string source)
		{
			StringBuilder sb = new StringBuilder();
			foreach (byte b in MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(source)))
				sb.Append(b.ToString("X2"));
			return sb.ToString();
		}
	}
}

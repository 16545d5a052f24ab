namespace SOLROTIA
{
	/// <summary>
	/// 通用函数
	/// </summary>
	public class ClassGeneral
	{
		/// <summary>
		/// 取左边 n 个字符，不足 n 个时返回全部
		/// </summary>
		public static string SubStringLeft(string s, int n)
		{
			return s.Length > n ? s.Substring(0, n) : s;
		}
	}
}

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
		/// <summary>
		/// 数字文本：空白为 DBNull，否则按 decimal 解析（格式不对时抛出 FormatException）
		/// </summary>
		public static object Number(string text)
		{
			return text.Trim() == "" ? (object)System.DBNull.Value : decimal.Parse(text);
		}
		/// <summary>
		/// 查询条件：文本为空或“所有”时返回空串，否则返回 " and 字段 like '%文本%'"（like）或 " and 字段='文本'"
		/// </summary>
		public static string Condition(string field, string text, bool like)
		{
			text = text.Trim();
			if (text == "" || text == "所有") return "";
			text = text.Replace("'", "''");
			return like ? " and " + field + " like '%" + text + "%'" : " and " + field + "='" + text + "'";
		}
	}
}

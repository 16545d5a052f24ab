/*
 * Static global state shared across forms: edition and trial limits, the licence state that Reg
 * sets, company details, database connection settings, the logged-in user and a few options. All
 * of these are plain mutable statics with no locking.
 */
namespace SOLROTIA
{
	/// <summary>
	/// 系统全局参数：版本、试用限制、数据库连接和当前登录用户
	/// </summary>
	public class Server
	{
		public static int DataType = 1;          //0=单机版(Access)，其他=网络版(SQL Server)
		public static int EditionType = 3;       //1=普及版，2=标准版，3=专业版
		public static string SystemName = "DPS快印管理软件";
		public static string SystemVersion = "8.2";
		public static string MaxDate = "2027-12-31";   //试用期最后一天
		public static int MaxOrder = 100;              //试用版订单数限制
		/// <summary>
		/// Becomes 1, and CurBb becomes the 版本类型 value, only when Reg verifies the serial;
		/// otherwise it stays 0 and 试用版.
		/// </summary>
		public static int IsBuy = 0;
		public static string CurBb = "试用版";
		public static string PreCustomer = "K";
		public static string PreUser = "U";

		public static string CompanyName = "";
		public static string CompanyAddress = "";
		public static string CompanyPhone = "";
		public static string CompanyFax = "";
		public static string CompanyWebSite = "";
		public static string CompanyEmail = "";

		public static string ServerAddress = "";
		/// <summary>
		/// Formlink puts this name into its BACKUP and RESTORE SQL text and its default backup file
		/// name.
		/// </summary>
		public static string Database = "";
		public static string ServerUser = "";
		public static string ServerPwd = "";
		public static string ConnectionString = "";

		public static string CurUserId = "";
		public static string CurUserName = "";
		public static string CurUserPwd = "";
		public static string CurZw = "";
		public static string CurDepNo = "";
		public static string CurDepName = "";

		public static bool UnitPriceEditable = false;
		public static string ReportDIY = "";
		public static string WorksType = "";
	}

	public class DataTypeConst
	{
		/// <summary>
		/// Matches the 0 that DataType uses for the single-machine Access edition.
		/// </summary>
		public const int Access = 0;
	}
}

/*
 * Unit checks of the program's small helpers: the expression evaluator, the INI file reader and
 * writer, the symmetric string cipher and ClassGeneral.SubStringLeft, each called directly with no
 * form or database.
 */
using System;
using System.IO;
using SOLROTIA;
using Xunit;

namespace DPS.Tests
{
	public class CoreTests
	{
		[Theory]
		[InlineData("2+3*4", 14)]
		[InlineData("(2+3)*4", 20)]
		[InlineData("10/4-1", 1.5)]
		[InlineData("-(1.5+0.5)*3", -6)]
		public void ExpressionFollowsPrecedenceAndBrackets(string exp, double value)
		{
			// Attribute arguments cannot be decimal, so expected values come in as double and are
			// cast; for example, 10/4-1 gives 2.5 - 1 = 1.5.
			Assert.Equal((decimal)value, new ExpresstionClass(exp).ExpValue());
		}

		[Theory]
		[InlineData("2+")]
		[InlineData("(2+3")]
		[InlineData("2x3")]
		public void BadExpressionThrows(string exp)
		{
			Assert.ThrowsAny<Exception>(() => new ExpresstionClass(exp).ExpValue());
		}

		[Fact]
		public void PlainNumberIsCleanedNotEvaluated()
		{
			ExpresstionClass ep = new ExpresstionClass(" 12.50 ");
			Assert.True(ep.IsNumberExp(" 12.50 "));
			Assert.Equal("12.50", ep.KeyDel(" 12.50 "));
			Assert.False(ep.IsNumberExp("3*4"));
		}

		[Fact]
		public void IniFileKeepsOtherKeysAndReadsMissingAsEmpty()
		{
			string path = Path.GetTempFileName();
			// Only the unused name is kept, so the INI file starts missing and the first read
			// gives empty.
			File.Delete(path);
			IniFile ini = new IniFile(path);
			Assert.Equal("", ini.ReadInivalue("Server", "IP"));
			ini.WriteInivalue("Server", "IP", "a");
			ini.WriteInivalue("Server", "User1", "b");
			ini.WriteInivalue("Server", "IP", "c");
			Assert.Equal("c", ini.ReadInivalue("Server", "IP"));
			Assert.Equal("b", ini.ReadInivalue("Server", "User1"));
			Assert.Equal("", ini.ReadInivalue("Other", "IP"));
			File.Delete(path);
		}

		[Fact]
		public void SymmetricRoundTripAndGarbage()
		{
			SymmetricMethod sm = new SymmetricMethod();
			Assert.Equal("数据库 127.0.0.1", sm.Decrypto(sm.Encrypto("数据库 127.0.0.1")));
			// Empty input, text that is not Base64 and a Base64 string the cipher did not produce
			// all give empty text, with no exception.
			Assert.Equal("", sm.Decrypto(""));
			Assert.Equal("", sm.Decrypto("not base64 !"));
			Assert.Equal("", sm.Decrypto("AAAAAAAAAAAAAAAAAAAAAA=="));
		}

		[Fact]
		public void SubStringLeftKeepsShortText()
		{
			Assert.Equal("2023-11", ClassGeneral.SubStringLeft("2023-11-05", 7));
			Assert.Equal("名片", ClassGeneral.SubStringLeft("名片", 4));
		}
	}
}

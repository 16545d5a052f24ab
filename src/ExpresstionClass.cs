/*
 * Evaluates arithmetic by recursive descent over the shared cursor pos. ExpValue resets pos and
 * calls Sum, which handles + and -. Sum calls Product for * and /, and Product calls Factor for
 * unary minus, parentheses and numbers. This gives the usual precedence and left-to-right
 * grouping. Spaces are stripped first, so the cursor meets only operators, digits and dots.
 */
using System;
using System.Globalization;

namespace SOLROTIA
{
	/// <summary>
	/// 四则运算表达式（+ - * / 和括号）求值
	/// </summary>
	public class ExpresstionClass
	{
		private string exp;
		private int pos;

		public ExpresstionClass(string expression)
		{
			exp = (expression ?? "").Replace(" ", "");
		}

		public bool IsNumberExp(string s)
		{
			decimal d;
			return decimal.TryParse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out d);
		}

		/// <summary>
		/// Normalizes numeric text in the invariant culture, e.g. " 1,234.50 " becomes "1234.50".
		/// </summary>
		public string KeyDel(string s)
		{
			return decimal.Parse(s.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// 表达式的值；表达式不正确时抛出 FormatException
		/// </summary>
		public decimal ExpValue()
		{
			pos = 0;
			decimal v = Sum();
			// Leftover text means parsing stopped at an unexpected character, e.g. "2)" parses 2
			// and halts at ')'.
			if (pos != exp.Length)
				throw new FormatException("表达式不正确：" + exp);
			return v;
		}

		private decimal Sum()
		{
			decimal v = Product();
			while (pos < exp.Length && (exp[pos] == '+' || exp[pos] == '-'))
				v = exp[pos++] == '+' ? v + Product() : v - Product();
			return v;
		}

		private decimal Product()
		{
			decimal v = Factor();
			while (pos < exp.Length && (exp[pos] == '*' || exp[pos] == '/'))
				v = exp[pos++] == '*' ? v * Factor() : v / Factor();
			return v;
		}

		private decimal Factor()
		{
			if (pos < exp.Length && exp[pos] == '-')
			{
				pos++;
				return -Factor();
			}
			if (pos < exp.Length && exp[pos] == '(')
			{
				pos++;
				decimal v = Sum();
				if (pos >= exp.Length || exp[pos] != ')')
					throw new FormatException("表达式不正确：" + exp);
				pos++;
				return v;
			}
			int start = pos;
			while (pos < exp.Length && (char.IsDigit(exp[pos]) || exp[pos] == '.'))
				pos++;
			// An empty digit run, as in "2+" or "", makes Parse throw FormatException. A run such
			// as "1.2.3" is taken whole and also throws.
			return decimal.Parse(exp.Substring(start, pos - start), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture);
		}
	}
}

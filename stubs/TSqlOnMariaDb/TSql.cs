// Stand-in for SQL Server's T-SQL dialect: rewrites the T-SQL forms the program sends (and that
// db/DPS.sql uses) into MariaDB SQL; the session runs with sql_mode MSSQL (brackets for names).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace TSqlOnMariaDb
{
    public static class TSql
    {
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        // One operand of a + chain: a (masked) string literal, a call with balanced parentheses, a name or number.
        const string Op = @"(?:'\d+'|\w+\s*\((?>[^()]+|\((?<o>)|\)(?<-o>))*(?(o)(?!))\)|[\w.\[\]]+)";

        public static string Rewrite(string sql)
        {
            // Mask string literals as 'N' so no rule looks inside them; drop N prefixes.
            var lits = new List<string>();
            var sb = new StringBuilder();
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                {
                    int j = i + 1;
                    for (; j < sql.Length; j++)
                        if (sql[j] == '\'') { if (j + 1 < sql.Length && sql[j + 1] == '\'') j++; else break; }
                    lits.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                    sb.Append('\'').Append(lits.Count - 1).Append('\'');
                    i = j;
                }
                else if ((sql[i] == 'N' || sql[i] == 'n') && i + 1 < sql.Length && sql[i + 1] == '\'' && (i == 0 || !char.IsLetterOrDigit(sql[i - 1]) && sql[i - 1] != '_')) { }
                else sb.Append(sql[i]);
            }
            string m = sb.ToString();

            // Statements glued with no separator (FormOrderAdd.SaveLines.cs:464 "...=12update [", FormSaleAdd.cs:1244 "...)insert into [").
            m = Regex.Replace(m, @"(?<=[\d)'])(?=(?:insert\s+into|update|delete\s+from)\s*\[)", ";", I);

            var stmts = m.Split(';').Select(s =>
            {
                s = Regex.Replace(s, @"^\s*if\s+exists\s*\(.*?\bsysobjects\b.*?\)\s*drop\s+(table|view)\s+", "drop $1 if exists ", I);
                s = Regex.Replace(s, @"^(\s*)select\b(.*?)\binto\s+([\w\[\].]+)\s+from\b", "$1create table $3 as select$2 from", I);
                s = Regex.Replace(s, @"^\s*with\s+(?!recursive\b)", "with recursive ", I);
                // SET XACT_ABORT ON; BEGIN TRAN; ... COMMIT TRAN (FormSaleAdd.cs:1241); the rollback on error is TSqlCommand's.
                s = Regex.Replace(s, @"^\s*set\s+xact_abort\s+on\s*$", "", I);
                s = Regex.Replace(s, @"^\s*begin\s+tran(saction)?\s*$", "start transaction", I);
                s = Regex.Replace(s, @"^\s*commit\s+tran(saction)?\s*$", "commit", I);
                return Top(s);
            }).Where(s => s.Trim().Length > 0);
            m = string.Join(";", stmts);

            m = Regex.Replace(m, @"\bisnull\s*\(", "ifnull(", I);
            m = Regex.Replace(m, @"\bgetdate\s*\(\s*\)", "now()", I);
            m = Regex.Replace(m, @"\bdatepart\s*\(\s*(?:yyyy|yy|year)\s*,", "year(", I);
            m = Regex.Replace(m, @"\bdatepart\s*\(\s*(?:mm|m|month)\s*,", "month(", I);
            m = Call(m, @"\bdatediff\s*\(\s*(?:day|dd|d)\s*,", a => $"datediff({a[1]},{a[0]})");
            m = Call(m, @"\bdatediff\s*\(\s*(?:minute|mi|n)\s*,", a => $"timestampdiff(minute,{Min(a[0])},{Min(a[1])})");
            m = Call(m, @"\bdatediff\s*\(\s*(?:second|ss|s)\s*,", a => $"timestampdiff(second,{a[0]},{a[1]})");
            m = Call(m, @"\bconvert\s*\(\s*int\s*,", a => $"cast({a[0]} as signed)");
            m = Regex.Replace(m, @"\bas\s+n?varchar\b", "as char", I);
            m = Regex.Replace(m, @"\bcast\s*\((?<x>(?:[^()]|\((?<o>)|\)(?<-o>))*?)(?(o)(?!))\s+as\s+int\s*\)", "cast(truncate(${x},0) as signed)", I);
            // String +: a chain with a literal, a cast to char or the text column 规格 (FormUnPayFind.cs:251) is concat().
            if (m.Contains("+")) m = Regex.Replace(m, Op + @"(?:\s*\+\s*" + Op + ")+", x =>
            {
                var ops = Regex.Matches(x.Value, Op).Cast<Match>().Select(o => o.Value).ToList();
                return ops.Any(o => o.StartsWith("'") || Regex.IsMatch(o, @"^cast\b.*\bas\s+char\b", I) || Regex.IsMatch(o, @"(^|\.)规格$"))
                    ? "concat(" + string.Join(",", ops) + ")" : x.Value;
            });

            // DDL (db/DPS.sql).
            m = Regex.Replace(m, @"\bidentity\b\s*(\(\s*\d+\s*,\s*\d+\s*\))?", "auto_increment", I);
            m = Regex.Replace(m, @"\bbit\b", "tinyint(1)", I);
            m = Regex.Replace(m, @"\bmoney\b", "decimal(19,4)", I);
            m = Regex.Replace(m, @"\bntext\b", "longtext", I);

            // Restore the literals; bool.ToString() text written to bit columns becomes 1/0.
            return Regex.Replace(m, @"'(\d+)'", x =>
            {
                string l = lits[int.Parse(x.Groups[1].Value)];
                return l == "'True'" ? "1" : l == "'False'" ? "0" : l;
            });
        }

        // select [distinct] top N ... -> select [distinct] ... limit N, at the end of that select
        // (its closing parenthesis or the end of the statement).
        static string Top(string s)
        {
            Match t;
            while ((t = Regex.Match(s, @"\bselect\s+(distinct\s+)?top\s+(\d+)\s+", I)).Success)
            {
                int depth = 0, end = t.Index + t.Length;
                for (; end < s.Length; end++)
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth < 0) break;
                string body = s.Substring(t.Index + t.Length, end - t.Index - t.Length), rest = body.TrimEnd();
                s = s.Substring(0, t.Index) + "select " + t.Groups[1].Value + rest + " limit " + t.Groups[2].Value + body.Substring(rest.Length) + s.Substring(end);
            }
            return s;
        }

        // T-SQL counts minute boundaries crossed: compare the times cut to the minute.
        static string Min(string x) => $"date_format({x},'%Y-%m-%d %H:%i')";

        // Rewrites each call that matches head (which ends past the first argument's comma); f gets the remaining arguments.
        static string Call(string m, string head, Func<List<string>, string> f)
        {
            Match h;
            while ((h = Regex.Match(m, head, I)).Success)
            {
                var args = new List<string>();
                int depth = 0, start = h.Index + h.Length, i = start;
                for (; i < m.Length; i++)
                {
                    char c = m[i];
                    if (c == '(') depth++;
                    else if (c == ')' && depth-- == 0 || c == ',' && depth == 0) { args.Add(m.Substring(start, i - start).Trim()); start = i + 1; if (c == ')') break; }
                }
                m = m.Substring(0, h.Index) + f(args) + m.Substring(Math.Min(i + 1, m.Length));
            }
            return m;
        }
    }
}

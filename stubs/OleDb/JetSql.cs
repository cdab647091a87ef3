// Stands in for the Jet OLE DB provider (System.Data.OleDb), which Mono lacks: the calls hand on
// to SQLite through Mono.Data.Sqlite. This turns the Jet SQL this code uses into SQLite's:
// #date# literals, @name markers, a number glued to AND/OR, ISNULL(x), SWITCH(...) and TOP n.
// Dates are kept as text in one sortable form, yyyy-MM-dd HH:mm:ss.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private static readonly string[] DateFormats =
        {
            "yyyy-M-d H:m:s", "yyyy-M-d H:m", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy/M/d H:m", "yyyy/M/d",
            "yyyy.M.d H:m:s", "yyyy.M.d", "yyyy-M-dTH:m:s"
        };

        private static readonly Regex DateShape = new Regex(
            @"^\s*(\d{4}[-/.]\d{1,2}[-/.]\d{1,2}|\d{1,2}[-/.]\d{1,2}[-/.]\d{4})(\s+\d{1,2}:\d{1,2}(:\d{1,2})?)?\s*$");

        private static readonly Regex Top = new Regex(@"\bselect\s+(distinct\s+)?top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex IsNull = Call("isnull");
        private static readonly Regex Switch = Call("switch");

        private static Regex Call(string name)
        {
            return new Regex(@"(?<![\w.])" + name + @"\s*\(", RegexOptions.IgnoreCase);
        }

        public static string FormatDate(DateTime date)
        {
            return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static bool LooksLikeDate(string text)
        {
            return DateShape.IsMatch(text);
        }

        public static bool TryParseDate(string text, out DateTime date)
        {
            string plain = Regex.Replace(text.Trim(), @"\s+", " ");
            // Jet reads an ambiguous #a/b/yyyy# literal month first. Here only the year-first
            // forms are fixed, and other shapes fall to the current culture's order, so a
            // day/month system reads them the other way round.
            return DateTime.TryParseExact(plain, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(plain, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)
                || DateTime.TryParse(plain, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        public static DateTime ParseDate(string text)
        {
            DateTime date;
            if (!TryParseDate(text, out date))
                throw new FormatException("Data type mismatch in criteria expression: '" + text + "' is not a date.");
            return date;
        }

        public static string Translate(string sql)
        {
            string text = Literals(sql);
            // Jet's ISNULL gives -1 for true, while the IS NULL it becomes gives 1 in SQLite. A
            // caller that compares the result with -1 or sums it therefore gets another number.
            text = RewriteCalls(text, IsNull, args => "((" + args[0] + ") IS NULL)");
            text = RewriteCalls(text, Switch, args =>
            {
                StringBuilder cases = new StringBuilder("(CASE");
                for (int i = 0; i + 1 < args.Count; i += 2)
                    cases.Append(" WHEN ").Append(args[i]).Append(" THEN ").Append(args[i + 1]);
                return cases.Append(" END)").ToString();
            });
            return RewriteTop(text);
        }

        /// <summary>The number of ? markers outside quotes.</summary>
        public static int CountMarkers(string sql)
        {
            bool[] quoted = Quoted(sql);
            int count = 0;
            for (int i = 0; i < sql.Length; i++)
                if (sql[i] == '?' && !quoted[i]) count++;
            return count;
        }

        /// <summary>#date# to a quoted sortable date, @name to ?, "1and" to "1 and".</summary>
        private static string Literals(string sql)
        {
            StringBuilder result = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"' || c == '[')
                {
                    int end = EndOfQuote(sql, i);
                    result.Append(sql, i, end - i);
                    i = end;
                }
                else if (c == '#')
                {
                    int close = sql.IndexOf('#', i + 1);
                    DateTime date;
                    if (close > i && TryParseDate(sql.Substring(i + 1, close - i - 1), out date))
                    {
                        result.Append('\'').Append(FormatDate(date)).Append('\'');
                        i = close + 1;
                    }
                    else
                    {
                        result.Append(c);
                        i++;
                    }
                }
                else if (c == '@' && i + 1 < sql.Length && (char.IsLetter(sql[i + 1]) || sql[i + 1] == '_'))
                {
                    i++;
                    while (i < sql.Length && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    result.Append('?');
                }
                else if (char.IsDigit(c) && (i == 0 || !(char.IsLetterOrDigit(sql[i - 1]) || sql[i - 1] == '_' || sql[i - 1] == '.')))
                {
                    int start = i;
                    while (i < sql.Length && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    result.Append(sql, start, i - start);
                    Match glued = Regex.Match(sql.Substring(i), @"^(and|or)\b", RegexOptions.IgnoreCase);
                    if (glued.Success) result.Append(' ');
                }
                else
                {
                    result.Append(c);
                    i++;
                }
            }
            return result.ToString();
        }

        /// <summary>The index just past the quoted text or bracketed name that starts at start.</summary>
        private static int EndOfQuote(string sql, int start)
        {
            char close = sql[start] == '[' ? ']' : sql[start];
            int i = start + 1;
            while (i < sql.Length)
            {
                if (sql[i] == close)
                {
                    if (close != ']' && i + 1 < sql.Length && sql[i + 1] == close)
                    {
                        i += 2;
                        continue;
                    }
                    return i + 1;
                }
                i++;
            }
            return sql.Length;
        }

        private static bool[] Quoted(string sql)
        {
            bool[] quoted = new bool[sql.Length];
            int i = 0;
            while (i < sql.Length)
            {
                if (sql[i] == '\'' || sql[i] == '"' || sql[i] == '[')
                {
                    int end = EndOfQuote(sql, i);
                    for (int k = i; k < end; k++) quoted[k] = true;
                    i = end;
                }
                else i++;
            }
            return quoted;
        }

        private static Match FirstOutsideQuotes(Regex regex, string sql)
        {
            bool[] quoted = Quoted(sql);
            for (Match match = regex.Match(sql); match.Success; match = match.NextMatch())
                if (!quoted[match.Index]) return match;
            return null;
        }

        /// <summary>Rewrites each call name(args) with rewrite, innermost calls on later rounds.</summary>
        private static string RewriteCalls(string sql, Regex call, Func<List<string>, string> rewrite)
        {
            Match match;
            while ((match = FirstOutsideQuotes(call, sql)) != null)
            {
                bool[] quoted = Quoted(sql);
                List<string> args = new List<string>();
                int depth = 0;
                int argStart = match.Index + match.Length;
                int i = argStart;
                for (; i < sql.Length; i++)
                {
                    if (quoted[i]) continue;
                    if (sql[i] == '(') depth++;
                    else if (sql[i] == ')' && depth > 0) depth--;
                    else if (sql[i] == ')' || (sql[i] == ',' && depth == 0))
                    {
                        args.Add(sql.Substring(argStart, i - argStart));
                        argStart = i + 1;
                        if (sql[i] == ')') break;
                    }
                }
                if (i >= sql.Length) break;
                sql = sql.Substring(0, match.Index) + rewrite(args) + sql.Substring(i + 1);
            }
            return sql;
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n at the end of that (sub)select.</summary>
        private static string RewriteTop(string sql)
        {
            // Jet's TOP n also keeps every row tied with the last one on the ORDER BY columns.
            // LIMIT n here stops after exactly n rows.
            Match match;
            while ((match = FirstOutsideQuotes(Top, sql)) != null)
            {
                string head = "select " + match.Groups[1].Value;
                string rest = sql.Substring(match.Index + match.Length);
                bool[] quoted = Quoted(rest);
                int depth = 0;
                int end = rest.Length;
                for (int i = 0; i < rest.Length; i++)
                {
                    if (quoted[i]) continue;
                    if (rest[i] == '(') depth++;
                    else if (rest[i] == ')' && depth-- == 0)
                    {
                        end = i;
                        break;
                    }
                }
                string body = rest.Substring(0, end);
                if (end == rest.Length) body = body.TrimEnd().TrimEnd(';');
                sql = sql.Substring(0, match.Index) + head + body + " LIMIT " + match.Groups[2].Value + " " + rest.Substring(end);
            }
            return sql;
        }
    }
}

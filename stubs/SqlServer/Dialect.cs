// Stand-in for SQL Server's T-SQL parsing: the few rewrites that hand the plug-in's statements to PostgreSQL, written for this project.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer {
    public class Statement {
        public string Sql;
        public bool IsCall;     // a procedure call: parameters go as unknown-typed values
        public bool IsSelect;
    }

    public static class Dialect {
        static readonly RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex NoLock = new Regex(@"\bwith\s*\(\s*nolock\s*\)", I);
        static readonly Regex ParamName = new Regex(@"(?<!@)@(\w+)", I);
        static readonly Regex Top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*(?:\(\s*(\d+)\s*\)|(\d+))\s", I);
        static readonly Regex Proc = new Regex(@"^\s*(exec(?:ute)?\s+)?(?<name>(?:[\w#]+\.){0,2}[\w#]+)(?:\s+(?<args>\S.*?))?\s*$", I);
        static readonly Regex Arg = new Regex(@"\G\s*(?:@(?<n>\w+)\s*=\s*)?(?<v>'(?:[^']|'')*'|-?\d+(?:\.\d+)?|@\w+|null)\s*(?:,|$)", I);
        static readonly HashSet<string> Keywords = new HashSet<string>(("select insert update delete with create drop alter begin commit rollback set declare if " +
            "truncate values grant revoke print return while merge show explain analyze vacuum do call copy lock start end savepoint " +
            "release prepare execute exec listen notify reset discard comment table use go checkpoint fetch move close open deallocate").Split(' '));

        // A batch (or sp_executesql's @stmt) as PostgreSQL statements; as in SQL Server, a procedure call gets only the arguments in its text.
        public static List<Statement> Translate(string batch) {
            var result = new List<Statement>();
            foreach (string part in Split(batch)) {
                string sql = Rewrite(part).Trim();
                if (sql.Length == 0) continue;
                string call = ProcCall(sql);
                if (call != null) { result.Add(new Statement { Sql = call, IsCall = true, IsSelect = true }); continue; }
                // Only a leading `select [distinct] top n` with a literal count becomes a limit;
                // SQL Server also accepts TOP with a variable or expression and in subqueries,
                // inserts, updates and deletes, which pass through unchanged here.
                Match m = Top.Match(sql);
                if (m.Success) sql = m.Groups[1].Value + sql.Substring(m.Length) + " limit " + m.Groups[2].Value + m.Groups[3].Value;
                result.Add(new Statement { Sql = sql, IsSelect = Regex.IsMatch(sql, @"^\(*\s*(select|with|values)\b", I) });
            }
            return result;
        }

        // A stored procedure called by RPC.
        public static Statement RpcCall(string name, IEnumerable<string> paramNames) {
            return new Statement { Sql = "select * from " + ProcName(name) + "(" + string.Join(", ", paramNames.Select(n => Quote(n) + " => @" + n)) + ")", IsCall = true, IsSelect = true };
        }

        static string ProcName(string name) {
            var parts = name.Replace("[", "").Replace("]", "").Split('.').ToList();
            if (parts.Count == 3) parts.RemoveAt(0);
            if (parts.Count == 2 && (parts[0].ToLowerInvariant() == "dbo" || parts[0] == "")) parts.RemoveAt(0);
            return string.Join(".", parts).ToLowerInvariant();
        }

        static string Quote(string name) { return "\"" + name.ToLowerInvariant() + "\""; }

        // `[exec] name [args]` -> select * from name(positional..., param => value...), else null.
        static string ProcCall(string sql) {
            Match m = Proc.Match(sql);
            if (!m.Success) return null;
            string name = m.Groups["name"].Value;
            // Any bare name outside Keywords counts as a procedure call wherever it stands in the
            // batch, while SQL Server lets EXEC be left out only for the first statement of a
            // batch.
            if (!m.Groups[1].Success && !name.Contains('.') && Keywords.Contains(name.ToLowerInvariant())) return null;
            var positional = new List<string>();
            var named = new List<string>();
            string args = m.Groups["args"].Value;
            int pos = 0;
            while (pos < args.Length) {
                Match a = Arg.Match(args, pos);
                if (!a.Success || a.Length == 0) return null;
                pos += a.Length;
                string v = a.Groups["v"].Value;
                if (a.Groups["n"].Success) {
                    named.Add(Quote(a.Groups["n"].Value) + " => " + v);
                } else {
                    if (named.Count > 0) return null;
                    positional.Add(v);
                }
            }
            return "select * from " + ProcName(name) + "(" + string.Join(", ", positional.Concat(named)) + ")";
        }

        // Splits on `;` outside quotes, brackets, comments and parentheses.
        static List<string> Split(string sql) {
            // Only semicolons split statements; SQL Server also separates statements written one
            // after another without them, and such a batch stays one statement here.
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < sql.Length; i++) {
                char c = sql[i];
                int end = SkipQuoted(sql, i);
                if (end > i) { i = end - 1; continue; }
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (c == ';' && depth == 0) { parts.Add(sql.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(sql.Substring(start));
            return parts;
        }

        // End (exclusive) of a quoted string, bracketed name or comment starting at i, or i.
        static int SkipQuoted(string sql, int i) {
            char c = sql[i];
            char next = i + 1 < sql.Length ? sql[i + 1] : '\0';
            int end;
            if (c == '\'' || c == '"' || c == '[') {
                char close = c == '[' ? ']' : c;
                end = i + 1;
                while (end < sql.Length) {
                    if (sql[end] == close) {
                        if (close != ']' && end + 1 < sql.Length && sql[end + 1] == close) { end += 2; continue; }
                        return end + 1;
                    }
                    end++;
                }
                return sql.Length;
            }
            if (c == '-' && next == '-') { end = sql.IndexOf('\n', i); return end < 0 ? sql.Length : end; }
            if (c == '/' && next == '*') { end = sql.IndexOf("*/", i + 2); return end < 0 ? sql.Length : end + 2; }
            return i;
        }

        // [name] -> name, N'x' -> 'x', with(nolock) dropped, @Name -> @name; literals and comments untouched.
        static string Rewrite(string sql) {
            var sb = new StringBuilder();
            var code = new StringBuilder();
            for (int i = 0; i < sql.Length; i++) {
                int end = SkipQuoted(sql, i);
                if (end == i) { code.Append(sql[i]); continue; }
                string quoted = sql.Substring(i, end - i);
                if (quoted[0] == '\'' && code.Length > 0 && (code[code.Length - 1] == 'N' || code[code.Length - 1] == 'n')
                    && (code.Length == 1 || !char.IsLetterOrDigit(code[code.Length - 2]) && code[code.Length - 2] != '_'))
                    code.Length--;
                sb.Append(Code(code.ToString()));
                code.Clear();
                if (quoted[0] == '[') {
                    string inner = quoted.Trim('[', ']');
                    quoted = Regex.IsMatch(inner, @"^[A-Za-z_]\w*$") ? inner : "\"" + inner.ToLowerInvariant() + "\"";
                }
                sb.Append(quoted);
                i = end - 1;
            }
            return sb.Append(Code(code.ToString())).ToString();
        }

        static string Code(string s) {
            s = NoLock.Replace(s, "");
            return ParamName.Replace(s, m => "@" + m.Groups[1].Value.ToLowerInvariant());
        }
    }
}

// Part of the stand-in for Microsoft.Data.SqlClient (see README): rewrites the T-SQL forms that
// PostgreSQL lacks. The functions T-SQL has and PostgreSQL lacks are PostgreSQL functions in
// schema.sql instead.
using System.Text.RegularExpressions;

namespace Microsoft.Data.SqlClient;

/// <summary>
/// Rewrites a statement's text, at every depth of parentheses: "SELECT TOP n" becomes "LIMIT n"
/// at the end of that select, a select item "Alias=expression" becomes "expression AS Alias", and
/// "default" standing alone as a function's argument becomes NULL.
/// </summary>
internal static class TSql
{
    // Strings, quoted names, comments, blanks, words, numbers; any other character alone.
    private static readonly Regex Tokens = new(
        @"'(?:[^']|'')*'|""[^""]*""|--[^\n]*|/\*.*?\*/|\s+|[\p{L}_][\p{L}\p{N}_]*|\d+(?:\.\d+)?|.",
        RegexOptions.Singleline);

    public static string ToPostgreSql(string sql)
    {
        Stack<List<Node>> parents = new();
        List<Node> level = [];

        foreach (Match token in Tokens.Matches(sql))
        {
            if (token.Value == "(")
            {
                parents.Push(level);
                level = [];
            }
            else if (token.Value == ")" && parents.Count > 0)
            {
                List<Node> parent = parents.Pop();
                int name = Solid(parent, parent.Count - 1, -1);

                if (name >= 0 && parent[name].IsName && !parent[name].Is("VALUES"))
                {
                    ReplaceDefaultArguments(level);
                }

                parent.Add(new Node(null, Rewrite(level)));
                level = parent;
            }
            else
            {
                level.Add(new Node(token.Value));
            }
        }

        // An unbalanced statement goes as it is, for the server to report.
        return parents.Count > 0 ? sql : string.Concat(Rewrite(level));
    }

    private static List<Node> Rewrite(List<Node> level)
    {
        for (int i = 0; i < level.Count; i++)
        {
            if (!level[i].Is("SELECT"))
            {
                continue;
            }

            int top = Solid(level, i + 1, 1);

            if (top >= 0 && level[top].Is("TOP"))
            {
                int count = Solid(level, top + 1, 1);
                string limit = " LIMIT " + level[count];
                level.RemoveRange(top, count - top + 1);

                int end = level.Count;

                while (end > i && (level[end - 1].IsBlank || level[end - 1].Is(";")))
                {
                    end--;
                }

                level.Insert(end, new Node(limit));
            }

            RewriteAliases(level, i + 1);
        }

        return level;
    }

    // The items of one select list, up to its FROM or the end of its level.
    private static void RewriteAliases(List<Node> level, int start)
    {
        for (int item = start; item < level.Count; item++)
        {
            int alias = Solid(level, item, 1);
            int equals = alias < 0 ? -1 : Solid(level, alias + 1, 1);
            int end = item;

            while (end < level.Count && !level[end].Is(",") && !level[end].Is("FROM"))
            {
                end++;
            }

            if (equals >= 0 && equals < end && level[alias].IsName && level[equals].Is("="))
            {
                // Before the item's trailing blanks, which may be all that parts it from FROM.
                int last = end;

                while (level[last - 1].IsBlank)
                {
                    last--;
                }

                level.Insert(last, new Node(" AS " + level[alias]));
                level.RemoveRange(alias, equals - alias + 1);
                end -= equals - alias;
            }

            if (end >= level.Count || level[end].Is("FROM"))
            {
                return;
            }

            item = end;
        }
    }

    private static void ReplaceDefaultArguments(List<Node> arguments)
    {
        for (int i = 0; i < arguments.Count; i++)
        {
            int before = Solid(arguments, i - 1, -1);
            int after = Solid(arguments, i + 1, 1);

            if (arguments[i].Is("DEFAULT") && (before < 0 || arguments[before].Is(",")) && (after < 0 || arguments[after].Is(",")))
            {
                arguments[i] = new Node("NULL");
            }
        }
    }

    // The index of the first node from "from" on, in the given direction, that is not a blank or
    // a comment; -1 when there is none.
    private static int Solid(List<Node> level, int from, int step)
    {
        for (int i = from; i >= 0 && i < level.Count; i += step)
        {
            if (!level[i].IsBlank)
            {
                return i;
            }
        }

        return -1;
    }

    // A token, or a parenthesised group (Text null) with the nodes inside it.
    private sealed class Node(string? text, List<Node>? children = null)
    {
        public bool IsBlank => text is not null && (text.Trim().Length == 0 || text.StartsWith("--") || text.StartsWith("/*"));

        public bool IsName => text is not null && (char.IsLetter(text[0]) || text[0] == '_');

        public bool Is(string value) => string.Equals(text, value, StringComparison.OrdinalIgnoreCase);

        public override string ToString() => children is null ? text! : "(" + string.Concat(children) + ")";
    }
}

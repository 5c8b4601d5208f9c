// Stand-in for the WebView2 browser control's document side, for runs under Mono. There is no
// DOM: the page's HTML is split into tags and text and written back the way a browser serializes
// it (lower-case tag and attribute names, attribute values in double quotes, no "/>", line
// breaks as "\n"), which is what document.body.outerHTML hands back.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace Microsoft.Web.WebView2.Core
{
    internal static class HtmlDocument
    {
        private enum Kind { Text, StartTag, EndTag, Comment, Doctype, RawText }

        private sealed class Token
        {
            public Kind Kind;
            public string Name;                      // tags: lower-case name
            public List<KeyValuePair<string, string>> Attributes;
            public string Raw;                       // text (undecoded), comment, doctype, raw text
        }

        private static readonly HashSet<string> VoidElements = new HashSet<string>(StringComparer.Ordinal)
        {
            "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param",
            "source", "track", "wbr", "basefont", "bgsound", "frame", "keygen"
        };

        private static readonly HashSet<string> RawTextElements = new HashSet<string>(StringComparer.Ordinal)
        {
            "script", "style", "xmp", "iframe", "noembed", "noframes", "noscript"
        };

        private static readonly HashSet<string> EscapableRawTextElements = new HashSet<string>(StringComparer.Ordinal)
        {
            "title", "textarea"
        };

        private static readonly HashSet<string> BlockElements = new HashSet<string>(StringComparer.Ordinal)
        {
            "br", "p", "div", "tr", "li", "ul", "ol", "table", "form", "h1", "h2", "h3", "h4", "h5",
            "h6", "hr", "section", "article", "header", "footer", "pre", "blockquote", "dt", "dd"
        };

        public static string BodyOuterHtml(string html)
        {
            List<Token> tokens = Tokenize(html);
            int start, end;
            FindBody(tokens, out start, out end);
            var builder = new StringBuilder();
            if (start >= 0)
                Write(builder, tokens[start]);
            else
                builder.Append("<body>");
            WriteRange(builder, tokens, BodyContentStart(tokens, start), end, true);
            builder.Append("</body>");
            return builder.ToString();
        }

        public static string BodyInnerHtml(string html)
        {
            List<Token> tokens = Tokenize(html);
            int start, end;
            FindBody(tokens, out start, out end);
            var builder = new StringBuilder();
            WriteRange(builder, tokens, BodyContentStart(tokens, start), end, true);
            return builder.ToString();
        }

        public static string DocumentOuterHtml(string html)
        {
            List<Token> tokens = Tokenize(html);
            int htmlStart = tokens.FindIndex(t => t.Kind == Kind.StartTag && t.Name == "html");
            if (htmlStart < 0)
                return "<html><head></head>" + BodyOuterHtml(html) + "</html>";
            var builder = new StringBuilder();
            WriteRange(builder, tokens, htmlStart, tokens.Count, false);
            if (!tokens.Exists(t => t.Kind == Kind.EndTag && t.Name == "html"))
                builder.Append("</html>");
            return builder.ToString();
        }

        public static string Title(string html)
        {
            List<Token> tokens = Tokenize(html);
            for (int i = 0; i < tokens.Count - 1; i++)
            {
                if (tokens[i].Kind == Kind.StartTag && tokens[i].Name == "title")
                {
                    Token next = tokens[i + 1];
                    return next.Kind == Kind.RawText ? CollapseWhitespace(WebUtility.HtmlDecode(next.Raw)).Trim() : "";
                }
            }
            return "";
        }

        /// <summary>The title and the body's visible text, for painting.</summary>
        public static string PlainText(string html)
        {
            List<Token> tokens = Tokenize(html);
            int start, end;
            FindBody(tokens, out start, out end);
            var builder = new StringBuilder();
            string title = Title(html);
            if (title.Length > 0)
                builder.Append(title).Append("\n\n");
            bool skip = false;
            for (int i = BodyContentStart(tokens, start); i < end; i++)
            {
                Token token = tokens[i];
                switch (token.Kind)
                {
                    case Kind.StartTag:
                        skip = RawTextElements.Contains(token.Name) || token.Name == "title";
                        if (BlockElements.Contains(token.Name))
                            builder.Append('\n');
                        break;
                    case Kind.EndTag:
                        skip = false;
                        if (BlockElements.Contains(token.Name))
                            builder.Append('\n');
                        break;
                    case Kind.Text:
                        builder.Append(CollapseWhitespace(WebUtility.HtmlDecode(token.Raw)));
                        break;
                    case Kind.RawText:
                        if (!skip)
                            builder.Append(CollapseWhitespace(WebUtility.HtmlDecode(token.Raw)));
                        break;
                }
            }
            string text = Regex.Replace(builder.ToString(), " *\n[ \n]*", "\n");
            return text.Trim().Replace("\n", "\r\n");
        }

        private static string CollapseWhitespace(string text)
        {
            return Regex.Replace(text.Replace('\u00A0', ' '), "[ \t\n\f]+", " ");
        }

        // start: index of the <body> start tag or -1; end: index of </body>, </html> or the end.
        private static void FindBody(List<Token> tokens, out int start, out int end)
        {
            start = tokens.FindIndex(t => t.Kind == Kind.StartTag && t.Name == "body");
            int from = Math.Max(start, 0);
            end = tokens.FindIndex(from, t => t.Kind == Kind.EndTag && (t.Name == "body" || t.Name == "html"));
            if (end < 0)
                end = tokens.Count;
        }

        // Without a <body> tag the body holds what follows </head> (or the whole document).
        private static int BodyContentStart(List<Token> tokens, int bodyStart)
        {
            if (bodyStart >= 0)
                return bodyStart + 1;
            int headEnd = tokens.FindIndex(t => t.Kind == Kind.EndTag && t.Name == "head");
            return headEnd >= 0 ? headEnd + 1 : 0;
        }

        // skipFrame drops html/head/body tags met inside the body (the browser merges them away).
        private static void WriteRange(StringBuilder builder, List<Token> tokens, int from, int to, bool skipFrame)
        {
            string rawParent = null;
            for (int i = from; i < to; i++)
            {
                Token token = tokens[i];
                if (token.Kind == Kind.Doctype)
                    continue;
                if (skipFrame && IsDocumentFrame(token))
                    continue;
                if (token.Kind == Kind.RawText)
                {
                    // title and textarea text is escaped like other text; script and style are not.
                    builder.Append(rawParent != null && EscapableRawTextElements.Contains(rawParent)
                        ? EscapeText(WebUtility.HtmlDecode(token.Raw))
                        : token.Raw);
                    continue;
                }
                Write(builder, token);
                rawParent = token.Kind == Kind.StartTag ? token.Name : null;
            }
        }

        private static bool IsDocumentFrame(Token token)
        {
            return (token.Kind == Kind.StartTag || token.Kind == Kind.EndTag) &&
                   (token.Name == "html" || token.Name == "head" || token.Name == "body");
        }

        private static void Write(StringBuilder builder, Token token)
        {
            switch (token.Kind)
            {
                case Kind.Text:
                    builder.Append(EscapeText(WebUtility.HtmlDecode(token.Raw)));
                    break;
                case Kind.Comment:
                case Kind.RawText:
                    builder.Append(token.Raw);
                    break;
                case Kind.StartTag:
                    builder.Append('<').Append(token.Name);
                    foreach (KeyValuePair<string, string> attribute in token.Attributes)
                    {
                        builder.Append(' ').Append(attribute.Key).Append("=\"")
                               .Append(EscapeAttribute(WebUtility.HtmlDecode(attribute.Value))).Append('"');
                    }
                    builder.Append('>');
                    break;
                case Kind.EndTag:
                    if (!VoidElements.Contains(token.Name))
                        builder.Append("</").Append(token.Name).Append('>');
                    break;
            }
        }

        private static string EscapeText(string text)
        {
            return text.Replace("&", "&amp;").Replace("\u00A0", "&nbsp;").Replace("<", "&lt;").Replace(">", "&gt;");
        }

        private static string EscapeAttribute(string value)
        {
            return value.Replace("&", "&amp;").Replace("\u00A0", "&nbsp;").Replace("\"", "&quot;");
        }

        private static List<Token> Tokenize(string html)
        {
            // The HTML parser turns every CR LF and lone CR into LF before anything else.
            string s = (html ?? "").Replace("\r\n", "\n").Replace('\r', '\n');
            var tokens = new List<Token>();
            var text = new StringBuilder();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (c != '<' || i + 1 >= s.Length)
                {
                    text.Append(c);
                    i++;
                    continue;
                }
                char next = s[i + 1];
                if (IsAsciiLetter(next))
                {
                    FlushText(tokens, text);
                    Token tag = ReadStartTag(s, ref i);
                    tokens.Add(tag);
                    if (RawTextElements.Contains(tag.Name) || EscapableRawTextElements.Contains(tag.Name))
                        ReadRawText(s, ref i, tag.Name, tokens);
                }
                else if (next == '/' && i + 2 < s.Length && IsAsciiLetter(s[i + 2]))
                {
                    FlushText(tokens, text);
                    int nameStart = i + 2;
                    int j = nameStart;
                    while (j < s.Length && !IsTagNameEnd(s[j]))
                        j++;
                    string name = s.Substring(nameStart, j - nameStart).ToLowerInvariant();
                    int close = s.IndexOf('>', j);
                    i = close < 0 ? s.Length : close + 1;
                    if (name == "br")
                        tokens.Add(new Token { Kind = Kind.StartTag, Name = "br", Attributes = new List<KeyValuePair<string, string>>() });
                    else
                        tokens.Add(new Token { Kind = Kind.EndTag, Name = name });
                }
                else if (next == '!' && string.CompareOrdinal(s, i, "<!--", 0, 4) == 0)
                {
                    FlushText(tokens, text);
                    int close = s.IndexOf("-->", i + 4, StringComparison.Ordinal);
                    int stop = close < 0 ? s.Length : close + 3;
                    string raw = s.Substring(i, stop - i);
                    if (close < 0)
                        raw += "-->";
                    tokens.Add(new Token { Kind = Kind.Comment, Raw = raw });
                    i = stop;
                }
                else if (next == '!' || next == '?' || next == '/')
                {
                    // Doctype, or a bogus comment; "</>" is dropped.
                    FlushText(tokens, text);
                    int close = s.IndexOf('>', i + 1);
                    int stop = close < 0 ? s.Length : close + 1;
                    int contentEnd = close < 0 ? s.Length : close;
                    string inner = s.Substring(i + 2, Math.Max(0, contentEnd - (i + 2)));
                    if (next == '!' && inner.StartsWith("doctype", StringComparison.OrdinalIgnoreCase))
                        tokens.Add(new Token { Kind = Kind.Doctype, Raw = s.Substring(i, stop - i) });
                    else if (!(next == '/' && inner.Length == 0))
                        tokens.Add(new Token { Kind = Kind.Comment, Raw = "<!--" + (next == '?' ? s.Substring(i + 1, contentEnd - i - 1) : inner) + "-->" });
                    i = stop;
                }
                else
                {
                    text.Append(c);
                    i++;
                }
            }
            FlushText(tokens, text);
            return tokens;
        }

        private static Token ReadStartTag(string s, ref int i)
        {
            int j = i + 1;
            while (j < s.Length && !IsTagNameEnd(s[j]))
                j++;
            var token = new Token
            {
                Kind = Kind.StartTag,
                Name = s.Substring(i + 1, j - i - 1).ToLowerInvariant(),
                Attributes = new List<KeyValuePair<string, string>>()
            };
            var seen = new HashSet<string>(StringComparer.Ordinal);
            while (j < s.Length)
            {
                while (j < s.Length && (char.IsWhiteSpace(s[j]) || s[j] == '/'))
                    j++;
                if (j >= s.Length)
                    break;
                if (s[j] == '>')
                {
                    j++;
                    break;
                }
                int nameStart = j;
                j++;   // the first character may be '='
                while (j < s.Length && !char.IsWhiteSpace(s[j]) && s[j] != '/' && s[j] != '>' && s[j] != '=')
                    j++;
                string name = s.Substring(nameStart, j - nameStart).ToLowerInvariant();
                string value = "";
                int k = j;
                while (k < s.Length && char.IsWhiteSpace(s[k]))
                    k++;
                if (k < s.Length && s[k] == '=')
                {
                    k++;
                    while (k < s.Length && char.IsWhiteSpace(s[k]))
                        k++;
                    if (k < s.Length && (s[k] == '"' || s[k] == '\''))
                    {
                        char quote = s[k];
                        int close = s.IndexOf(quote, k + 1);
                        if (close < 0)
                            close = s.Length;
                        value = s.Substring(k + 1, close - k - 1);
                        j = Math.Min(s.Length, close + 1);
                    }
                    else
                    {
                        int valueStart = k;
                        while (k < s.Length && !char.IsWhiteSpace(s[k]) && s[k] != '>')
                            k++;
                        value = s.Substring(valueStart, k - valueStart);
                        j = k;
                    }
                }
                if (seen.Add(name))
                    token.Attributes.Add(new KeyValuePair<string, string>(name, value));
            }
            i = j;
            return token;
        }

        private static void ReadRawText(string s, ref int i, string name, List<Token> tokens)
        {
            int search = i;
            while (true)
            {
                int close = s.IndexOf("</" + name, search, StringComparison.OrdinalIgnoreCase);
                if (close < 0)
                {
                    if (i < s.Length)
                        tokens.Add(new Token { Kind = Kind.RawText, Raw = s.Substring(i) });
                    i = s.Length;
                    return;
                }
                int after = close + 2 + name.Length;
                if (after >= s.Length || IsTagNameEnd(s[after]))
                {
                    if (close > i)
                        tokens.Add(new Token { Kind = Kind.RawText, Raw = s.Substring(i, close - i) });
                    i = close;
                    return;
                }
                search = close + 1;
            }
        }

        private static void FlushText(List<Token> tokens, StringBuilder text)
        {
            if (text.Length == 0)
                return;
            tokens.Add(new Token { Kind = Kind.Text, Raw = text.ToString() });
            text.Clear();
        }

        private static bool IsAsciiLetter(char c)
        {
            return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z');
        }

        private static bool IsTagNameEnd(char c)
        {
            return char.IsWhiteSpace(c) || c == '/' || c == '>';
        }
    }
}

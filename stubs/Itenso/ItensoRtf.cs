// Stand-in for the Itenso RTF parser library (no registry serves it): a small RTF reader that
// builds the same structure - a root group holding tags, text runs and nested groups - through
// the parser/listener/structure-builder types that the callers use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Itenso.Rtf.Parser;

namespace Itenso.Rtf
{
    public enum RtfElementKind
    {
        Tag,
        Group,
        Text
    }

    public interface IRtfElement
    {
        RtfElementKind Kind { get; }
    }

    public interface IRtfElementCollection : IEnumerable
    {
        int Count { get; }
    }

    public interface IRtfGroup : IRtfElement
    {
        IRtfElementCollection Contents { get; }
    }

    /// <summary>
    /// A control word such as \b0: Name "b", ValueAsText "0", and ToString gives the full
    /// form "b0".
    /// </summary>
    public interface IRtfTag : IRtfElement
    {
        string Name { get; }

        string ValueAsText { get; }
    }

    public interface IRtfText : IRtfElement
    {
        string Text { get; }
    }

    public interface IRtfSource
    {
        string Content { get; }
    }
}

namespace Itenso.Rtf.Parser
{
    public interface IRtfParserListener
    {
        void GroupBegin();

        void TagFound(IRtfTag tag);

        void TextFound(IRtfText text);

        void GroupEnd();
    }

    internal sealed class RtfTag : IRtfTag
    {
        public RtfTag(string name, string value)
        {
            Name = name;
            ValueAsText = value;
        }

        public RtfElementKind Kind => RtfElementKind.Tag;

        public string Name { get; }

        public string ValueAsText { get; }

        public override string ToString() => Name + ValueAsText;
    }

    internal sealed class RtfText : IRtfText
    {
        public RtfText(string text)
        {
            Text = text;
        }

        public RtfElementKind Kind => RtfElementKind.Text;

        public string Text { get; }

        public override string ToString() => Text;
    }

    /// <summary>
    /// Reads the source and tells the listeners of each group, control word and text run. Escaped
    /// characters (\\ \{ \}), hexadecimal characters (\'hh, code page 1252) and Unicode characters
    /// (\uN, skipping the one fallback character) become text; other control symbols become tags.
    /// </summary>
    public class RtfParser
    {
        private readonly IRtfParserListener[] listeners;

        public RtfParser(params IRtfParserListener[] listeners)
        {
            this.listeners = listeners ?? Array.Empty<IRtfParserListener>();
        }

        /// <summary>
        /// Text after the root group's closing brace is dropped rather than rejected.
        /// </summary>
        public bool IgnoreContentAfterRootGroup { get; set; }

        public void Parse(IRtfSource source)
        {
            string rtf = source.Content ?? string.Empty;
            var text = new StringBuilder();
            int depth = 0;
            bool rootClosed = false;
            int skip = 0;
            int i = 0;

            void FlushText()
            {
                if (text.Length == 0)
                    return;
                var found = new RtfText(text.ToString());
                text.Clear();
                foreach (var l in listeners) l.TextFound(found);
            }

            while (i < rtf.Length)
            {
                char c = rtf[i];
                if (rootClosed)
                {
                    if (!char.IsWhiteSpace(c) && !IgnoreContentAfterRootGroup)
                        throw new FormatException("Content after the root group.");
                    i++;
                    continue;
                }

                if (c == '{')
                {
                    FlushText();
                    depth++;
                    foreach (var l in listeners) l.GroupBegin();
                    i++;
                }
                else if (c == '}')
                {
                    FlushText();
                    if (depth == 0)
                        throw new FormatException("Unbalanced group end.");
                    depth--;
                    foreach (var l in listeners) l.GroupEnd();
                    rootClosed = depth == 0;
                    i++;
                }
                else if (c == '\\')
                {
                    i++;
                    if (i >= rtf.Length)
                        break;
                    char n = rtf[i];
                    if (n == '\\' || n == '{' || n == '}')
                    {
                        AddChar(text, n, ref skip);
                        i++;
                    }
                    else if (n == '\'')
                    {
                        string hex = rtf.Substring(i + 1, Math.Min(2, rtf.Length - i - 1));
                        byte b = byte.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                        AddChar(text, Encoding.Latin1.GetString(new[] { b })[0], ref skip);
                        i += 1 + hex.Length;
                    }
                    else if (char.IsLetter(n))
                    {
                        int start = i;
                        while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                        string name = rtf.Substring(start, i - start);
                        int valueStart = i;
                        if (i < rtf.Length && (rtf[i] == '-' || char.IsDigit(rtf[i]))) i++;
                        while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                        string value = rtf.Substring(valueStart, i - valueStart);
                        if (i < rtf.Length && rtf[i] == ' ') i++;

                        if (name == "u" && value.Length > 0)
                        {
                            int code = int.Parse(value, CultureInfo.InvariantCulture);
                            text.Append((char)(code < 0 ? code + 65536 : code));
                            skip = 1;
                        }
                        else
                        {
                            FlushText();
                            var tag = new RtfTag(name, value);
                            foreach (var l in listeners) l.TagFound(tag);
                        }
                    }
                    else
                    {
                        FlushText();
                        var tag = new RtfTag(n.ToString(), string.Empty);
                        foreach (var l in listeners) l.TagFound(tag);
                        i++;
                    }
                }
                else if (c == '\r' || c == '\n')
                {
                    i++;
                }
                else
                {
                    AddChar(text, c, ref skip);
                    i++;
                }
            }

            FlushText();
            if (depth != 0)
                throw new FormatException("Unbalanced group begin.");
        }

        private static void AddChar(StringBuilder text, char c, ref int skip)
        {
            if (skip > 0)
            {
                skip--;
                return;
            }
            text.Append(c);
        }
    }
}

namespace Itenso.Rtf.Support
{
    public class RtfSource : IRtfSource
    {
        public RtfSource(string content)
        {
            Content = content;
        }

        public string Content { get; }
    }

    internal sealed class RtfElementCollection : IRtfElementCollection
    {
        private readonly List<IRtfElement> items = new List<IRtfElement>();

        public int Count => items.Count;

        public void Add(IRtfElement element) => items.Add(element);

        public IEnumerator GetEnumerator() => items.GetEnumerator();
    }

    internal sealed class RtfGroup : IRtfGroup
    {
        public RtfElementKind Kind => RtfElementKind.Group;

        public IRtfElementCollection Contents => Items;

        internal RtfElementCollection Items { get; } = new RtfElementCollection();
    }

    /// <summary>
    /// Builds the group tree; StructureRoot is the outermost group once parsing ended.
    /// </summary>
    public class RtfParserListenerStructureBuilder : IRtfParserListener
    {
        private readonly Stack<RtfGroup> open = new Stack<RtfGroup>();

        public IRtfGroup StructureRoot { get; private set; }

        public void GroupBegin()
        {
            var group = new RtfGroup();
            if (open.Count > 0)
                open.Peek().Items.Add(group);
            else
                StructureRoot = group;
            open.Push(group);
        }

        public void TagFound(IRtfTag tag)
        {
            if (open.Count > 0)
                open.Peek().Items.Add(tag);
        }

        public void TextFound(IRtfText text)
        {
            if (open.Count > 0)
                open.Peek().Items.Add(text);
        }

        public void GroupEnd()
        {
            open.Pop();
        }
    }
}

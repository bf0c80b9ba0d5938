/*
 * Writes indented HTML to a stream through an auto-flushing StreamWriter. PushTag builds an
 * opening tag and passes it to PushIndent, which writes it and raises the nesting level. Disposing
 * the returned Indenter lowers the level and writes the closing tag, so nested using blocks yield
 * matching, aligned tags. Every Write and WriteLine with text is prefixed by the current
 * indentation; the empty WriteLine is not.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
    public class HtmlWriter : IDisposable
    {
        private readonly char _indentChar;
        private readonly int _indentCharCount;
        private int _level;
        private StreamWriter _streamWriter;

        public HtmlWriter(Stream stream, char indentChar = ' ', int indentCharCount = 4)
        {
            _streamWriter = new StreamWriter(stream);
            _streamWriter.AutoFlush = true;
            _indentChar = indentChar;
            _indentCharCount = indentCharCount;
        }

        public void Dispose()
        {
            // Closing the StreamWriter also closes the underlying stream, and any later write on
            // this object fails.
            _streamWriter.Close();
            _streamWriter = null;
        }

       
        public IDisposable PushIndent(string start, string end)
        {
            WriteLine(start);
            _level++;
            return new Indenter(this, end);
        }

        public IDisposable PushTag(string tag, string attributes = null, string @class = null)
        {
            attributes = attributes ?? String.Empty;

            if (@class != null)
                attributes = String.Join(" ", attributes, "class=\"" + @class + "\"");

            if (!String.IsNullOrEmpty(attributes))
                attributes = " " + attributes;

            // For example, PushTag("a", "href=x") writes <a href=x> now and </a> when the result
            // is disposed.
            return PushIndent("<"+tag + attributes + ">",  "</"+tag + ">");
        }

        public void Write(string text)
        {
            CheckIndent();
            _streamWriter.Write(text);
        }

        public void WriteLine()
        {
            _streamWriter.WriteLine();
        }

        public void WriteLine(string line)
        {
            CheckIndent();
            _streamWriter.WriteLine(line);
        }

        public void WriteLines(params string[] lines)
        {
            WriteLines((IEnumerable<string>) lines);
        }

        public void WriteLines(IEnumerable<string> lines)
        {
            foreach(String line in lines)
                WriteLine(line);
        }

        private void CheckDedent()
        {
            // Clamped at zero so that extra dedents never make the level negative.
            _level = Math.Max(_level - 1, 0);
        }

        private void CheckIndent()
        {
            // Indentation is the level times the count; level 2 with the default of four spaces
            // gives eight spaces before the text.
            _streamWriter.Write(new string(_indentChar, _level * _indentCharCount));
        }

        #region Nested Classes

        private class Indenter : IDisposable
        {
            private readonly string _blockEnd;
            private HtmlWriter _htmlWriter;

            public Indenter(HtmlWriter  hw, string blockEnd)
            {
                _htmlWriter = hw;
                _blockEnd = blockEnd;
            }

            public void Dispose()
            {
                // Dedenting before writing the end tag aligns it with its opening tag, and
                // clearing the reference makes a second Dispose do nothing.
                _htmlWriter?.CheckDedent();
                _htmlWriter?.WriteLine(_blockEnd);
                _htmlWriter = null;
            }
        }

        #endregion
    }
}

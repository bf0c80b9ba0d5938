/*
 * Walks a string one character at a time for a parser, keeping one cursor that the read methods
 * advance and Seek moves freely, while peeks never move it. Every position outside the string
 * reads as '\0', so callers detect the end by that value, and a '\0' inside the source looks the
 * same as the end.
 */
using System.IO;

namespace Daldevel.RemoteDesktopManager.Business
{
    public sealed class PasswordGeneratorCharStream
    {
        private readonly string _source;
        /// <summary>
        /// Cursor into _source. Seek can push it below zero or past the end, and both peek and read
        /// treat either case as end of input.
        /// </summary>
        private int _pos = 0;

        public PasswordGeneratorCharStream(string source)
        {
            this._source = source;
        }

        public char PeekChar()
        {       
            if (_pos < 0)
            {
                return '\0';
            }

            if (_pos >= this._source.Length)
            {
                return '\0';
            }

            return this._source[_pos];            
        }

        public char PeekChar(bool skipWhiteSpace)
        {
            if (!skipWhiteSpace)
            {
                return PeekChar();
            }

            // Scans ahead from the cursor without moving it: for "  x" at position 0 this returns
            // 'x' while _pos stays 0.
            for (int i = _pos; ; i++)
            {
                if (i < 0)
                {
                    return '\0';
                }

                if (i >= this._source.Length)
                {
                    return '\0';
                }

                char c = this._source[i];

                if (c != ' ' && c != '\t' && c != '\r' && c != '\n')
                {
                    return c;
                }
            }
        }

        public char ReadChar()
        {
            if (_pos < 0)
            {
                return '\0';
            }

            if (_pos >= this._source.Length)
            {
                return '\0';
            }

            char current = this._source[_pos];
            // The cursor advances only after a real character, so at the end it stays put and
            // repeated reads keep returning '\0'.
            _pos++;
            return current;            
        }

        // discard whitespace
        public char ReadChar(bool skipWhiteSpace)
        {
            if (!skipWhiteSpace)
            {
                return ReadChar();
            }

            char current;

            // The loop ends because ReadChar yields '\0' at the end, which is not whitespace. Each
            // skipped blank has already moved the cursor.
            do
            {
                current = ReadChar();
                switch (current)
                {
                    case ' ':
                    case '\t':
                    case '\r':
                    case '\n':
                        continue;
                    default:
                        return current;
                }
            }
            while (true);
        }

        public void Seek(SeekOrigin seekOrigin, int seek)
        {
            // No clamping is done: SeekOrigin.End with -1 on a 5-character source puts the cursor
            // at 4, the last character, while End with 0 sits just past it.
            switch (seekOrigin)
            {
                case SeekOrigin.Begin:
                    this._pos = seek;
                    break;
                case SeekOrigin.Current:
                    this._pos += seek;
                    break;
                case SeekOrigin.End:
                    this._pos = this._source.Length + seek;
                    break;
            }
        }
    }
}

/*
 * Minimal sink for the normalized output: strings are encoded with the given encoding and the
 * bytes are written straight to the stream, with no buffering, escaping or flushing of its own.
 */
using System.IO;
using System.Text;

namespace SolreVex.Xml.Cryptography.Xml
{
    // Класс исключительно для внутреннего использования
    internal class NormalTextWriter
    {
        readonly Stream _stream;

        public Encoding Encoding { get; private set; }

        public NormalTextWriter( Encoding encoding, Stream stream)
        {
            Encoding = encoding;
            this._stream = stream;
        }

        public void WriteString(string s)
        {
            var bytes = this.Encoding.GetBytes(s);
            this._stream.Write(bytes, 0, bytes.Length);
        }

        public void WriteBytes(byte[] buffer)
        {
            this._stream.Write(buffer, 0, buffer.Length);
        }
    }
}

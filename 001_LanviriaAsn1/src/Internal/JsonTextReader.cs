/*
 * Reads JSON input from a TextReader one UTF-16 code unit at a time. Between BeginCapture and
 * EndCapture it records the characters read in a 256-char buffer that spills into a StringBuilder
 * when full. EndCapture converts the captured characters to UTF-8, so callers get bytes just as
 * they do from the stream-based reader.
 */
using System.IO;

namespace Lanviria.Asn1.Internal
{
    internal class JsonTextReader : JsonReader
    {
        /// <summary>
        /// No decoding happens here: a supplementary character arrives as two separate Read
        /// results, and both are captured.
        /// </summary>
        internal override int ReadChar()
        {
            int i = _textReader.Read();
            if (_capturing && i != -1)
            {
                if (_pos == _capacity)
                {
                    if (_captureStorage == null)
                        _captureStorage = new System.Text.StringBuilder(2 * _capacity);
                    _captureStorage.Append(_captureBuf, 0, _pos);
                    _pos = 0;
                }

                _captureBuf[_pos++] = (char)i;
            }
            return i;
        }


        internal JsonReader Open(TextReader reader)
        {
            Open();
            _textReader = reader;
            _captureBuf = null;
            _captureStorage = null;
            _capturing = false;
            return this;
        }

        internal override void Close()
        {
            base.Close();
            _textReader = null;
            _captureStorage = null;
        }

        internal override void BeginCapture()
        {
            if (_capturing)
                return;
            _capturing = true;

            if (_captureBuf == null)
                _captureBuf = new char[_capacity];
            _pos = 0;
            _captureStorage = null;
        }

        internal override byte[] EndCapture()
        {
            if (!_capturing)
                return null;
            _capturing = false;

            char[] capture = _captureBuf;
            if (_captureStorage != null)
            {
                _captureStorage.Append(_captureBuf, 0, _pos);
                capture = _captureStorage.ToString().ToCharArray();
                // Sets _pos to the full captured length so the UTF-8 conversion below covers both
                // the spilled and the buffered characters, not only the tail.
                _pos = capture.Length;
                _captureStorage = null;
            }

            return System.Text.Encoding.UTF8.GetBytes(capture, 0, _pos);
        }

        protected TextReader _textReader;
        protected char[] _captureBuf;
        protected int _pos;
        protected System.Text.StringBuilder _captureStorage;
        protected bool _capturing;
        protected int _capacity = 256;
    }
}

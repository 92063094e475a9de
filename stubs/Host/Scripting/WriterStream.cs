// Stand-in for the IDE's script output window (a host program, not rebuilt): a stream whose UTF-8 bytes go to a text writer (the console).
namespace PELTELOR.ElreVia.Host.Scripting
{
    using System;
    using System.IO;
    using System.Text;

    internal sealed class WriterStream : Stream
    {
        private readonly TextWriter _writer;

        private readonly Decoder _decoder;

        internal WriterStream(TextWriter writer)
        {
            _writer = writer;
            _decoder = new UTF8Encoding(false).GetDecoder();
        }

        public override bool CanRead => false;

        public override bool CanSeek => false;

        public override bool CanWrite => true;

        public override long Length => throw new NotSupportedException();

        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public override void Write(byte[] buffer, int offset, int count)
        {
            var chars = new char[_decoder.GetCharCount(buffer, offset, count)];
            _decoder.GetChars(buffer, offset, count, chars, 0);
            _writer.Write(chars);
        }

        public override void Flush()
        {
            _writer.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count) => throw new NotSupportedException();

        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();

        public override void SetLength(long value) => throw new NotSupportedException();
    }
}

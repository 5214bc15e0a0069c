using System.IO;

namespace Lanvirio.SoapDumper
{
    public enum TraceDirection { Request, Response }

    // Sits between the SOAP message and the network stream: once WriteToLog is called, the message is held in a buffer
    // that can be traced and is then copied on (CopyTo) or filled from the network first (CopyFrom).
    public class PollingStream : Stream
    {
        readonly Stream inner;
        readonly MemoryStream buffer = new MemoryStream();
        bool logging;

        public PollingStream(Stream inner) { this.inner = inner; }

        public void WriteToLog() { logging = true; }
        public bool IsLogging() { return logging; }
        public Stream GetContents() { return new MemoryStream(buffer.ToArray()); }
        public void CopyTo() { buffer.Position = 0; buffer.CopyTo(inner); inner.Flush(); }
        public void CopyFrom() { buffer.SetLength(0); inner.CopyTo(buffer); buffer.Position = 0; }

        Stream Current { get { return logging ? buffer : inner; } }
        public override bool CanRead { get { return Current.CanRead; } }
        public override bool CanSeek { get { return logging; } }
        public override bool CanWrite { get { return Current.CanWrite; } }
        public override long Length { get { return Current.Length; } }
        public override long Position { get { return Current.Position; } set { Current.Position = value; } }
        public override void Flush() { Current.Flush(); }
        public override int Read(byte[] data, int offset, int count) { return Current.Read(data, offset, count); }
        public override long Seek(long offset, SeekOrigin origin) { return Current.Seek(offset, origin); }
        public override void SetLength(long value) { Current.SetLength(value); }
        public override void Write(byte[] data, int offset, int count) { Current.Write(data, offset, count); }
    }
}

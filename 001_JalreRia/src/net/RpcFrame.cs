using System;
using System.IO;
using System.Text;

namespace net.Controller
{
    /// <summary>
    /// The client's framing, shared with the game server stand-in:
    /// [int32 length of the rest][byte kind][int32 call id][string type name][string route][protobuf body].
    /// A request carries the route "Service.Method" and, as type name, the response type that its
    /// caller waits for; an answer carries the type of its body (the response, protocol.Error, or a
    /// pushed message with call id 0).
    /// </summary>
    public partial class RpcFrame
    {
        public const byte KindRequest = 0;
        public const byte KindResponse = 1;
        public const byte KindError = 2;
        public const byte KindPush = 3;

        public byte kind;
        public int callId;
        public string typeName = "";
        public string route = "";
        public byte[] body = Array.Empty<byte>();

        public byte[] ToBytes()
        {
            using (MemoryStream ms = new MemoryStream())
            using (BinaryWriter w = new BinaryWriter(ms, Encoding.UTF8))
            {
                w.Write(0);
                w.Write(kind);
                w.Write(callId);
                w.Write(typeName ?? "");
                w.Write(route ?? "");
                w.Write(body ?? Array.Empty<byte>());
                w.Flush();
                byte[] bytes = ms.ToArray();
                BitConverter.TryWriteBytes(new Span<byte>(bytes, 0, 4), bytes.Length - 4);
                return bytes;
            }
        }

        /// <summary>Reads one frame; null when the stream has ended.</summary>
        public static RpcFrame Read(Stream stream)
        {
            byte[] head = ReadExactly(stream, 4);
            if (head == null) return null;
            int len = BitConverter.ToInt32(head, 0);
            if (len < 0 || len > 64 * 1024 * 1024) throw new InvalidDataException("bad frame length " + len);
            byte[] data = ReadExactly(stream, len);
            if (data == null) return null;
            using (BinaryReader r = new BinaryReader(new MemoryStream(data), Encoding.UTF8))
            {
                RpcFrame f = new RpcFrame();
                f.kind = r.ReadByte();
                f.callId = r.ReadInt32();
                f.typeName = r.ReadString();
                f.route = r.ReadString();
                f.body = r.ReadBytes(len - (int)r.BaseStream.Position);
                return f;
            }
        }

        static byte[] ReadExactly(Stream stream, int count)
        {
            byte[] buf = new byte[count];
            int got = 0;
            while (got < count)
            {
                int n = stream.Read(buf, got, count - got);
                if (n <= 0) return null;
                got += n;
            }
            return buf;
        }
    }
}

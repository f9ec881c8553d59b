// Stand-in for the Windows Runtime stream types (Windows.Storage.Streams) that the program's
// Bluetooth code calls: IBuffer, DataReader and DataWriter, with only the members it uses.
using System;
using System.Collections.Generic;

namespace Windows.Storage.Streams
{
    /// <summary>
    /// A block of bytes handed between the Bluetooth calls.
    /// </summary>
    public interface IBuffer
    {
        uint Length { get; }
    }

    /// <summary>
    /// Text encoding of a DataReader. It matters only for string reads, which the stand-in does
    /// not offer.
    /// </summary>
    public enum UnicodeEncoding
    {
        Utf8 = 0
    }

    /// <summary>
    /// Reads the bytes of a buffer from the start, in order.
    /// </summary>
    public sealed class DataReader : IDisposable
    {
        private readonly byte[] data;
        private int position = 0;

        private DataReader(byte[] data)
        {
            this.data = data;
        }

        public UnicodeEncoding UnicodeEncoding { get; set; } = UnicodeEncoding.Utf8;

        public static DataReader FromBuffer(IBuffer buffer)
        {
            return new DataReader(ByteBuffer.BytesOf(buffer));
        }

        /// <summary>
        /// Fills the whole array; asking for more bytes than are left throws.
        /// </summary>
        public void ReadBytes(byte[] value)
        {
            if (value.Length > data.Length - position)
                throw new InvalidOperationException("Not enough data in the buffer.");
            Array.Copy(data, position, value, 0, value.Length);
            position += value.Length;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Collects bytes; DetachBuffer hands them over and leaves the writer empty.
    /// </summary>
    public sealed class DataWriter : IDisposable
    {
        private readonly List<byte> data = new List<byte>();

        public void WriteBytes(byte[] value)
        {
            data.AddRange(value);
        }

        public IBuffer DetachBuffer()
        {
            IBuffer buffer = new ByteBuffer(data.ToArray());
            data.Clear();
            return buffer;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The one IBuffer of the stand-in; it keeps its own copy of the bytes.
    /// </summary>
    internal sealed class ByteBuffer : IBuffer
    {
        private readonly byte[] bytes;

        public ByteBuffer(byte[] bytes)
        {
            this.bytes = (byte[])bytes.Clone();
        }

        public uint Length => (uint)bytes.Length;

        public static byte[] BytesOf(IBuffer buffer)
        {
            if (buffer is ByteBuffer own)
                return (byte[])own.bytes.Clone();
            throw new ArgumentException("Unknown buffer type.", nameof(buffer));
        }
    }
}

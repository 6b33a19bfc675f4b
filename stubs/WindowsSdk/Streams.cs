// Stand-in for Windows.Storage.Streams (Buffer, DataReader), which runs on Windows only.
using System;

namespace Windows.Storage.Streams {

    /// <summary>
    /// A block of bytes.
    /// </summary>
    public sealed class Buffer {
        internal byte[] Data { get; }

        internal Buffer(byte[] data) {
            Data = data;
        }
    }

    /// <summary>
    /// Reads the bytes of a buffer in order.
    /// </summary>
    public sealed class DataReader {
        private readonly byte[] mData;
        private int mPosition;

        private DataReader(byte[] data) {
            mData = data;
        }

        public static DataReader FromBuffer(Buffer buffer) {
            return new DataReader(buffer.Data);
        }

        public uint UnconsumedBufferLength {
            get { return (uint)(mData.Length - mPosition); }
        }

        /// <summary>
        /// Fills value with the next bytes; throws if fewer are left.
        /// </summary>
        public void ReadBytes(byte[] value) {
            if (value.Length > UnconsumedBufferLength) {
                throw new ArgumentOutOfRangeException(nameof(value));
            }
            Array.Copy(mData, mPosition, value, 0, value.Length);
            mPosition += value.Length;
        }
    }
}

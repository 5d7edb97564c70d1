// Stand-in for the WinRT projections Windows.Storage and Windows.Storage.Streams: the app's local data folder (the headless host's data folder) and reading bytes from a buffer.
namespace Windows.Storage
{
    public sealed class ApplicationData
    {
        private ApplicationData()
        {
        }

        public static ApplicationData Current { get; } = new();

        /// <summary>
        /// The app's local data folder: the same folder as FileSystem.AppDataDirectory.
        /// </summary>
        public StorageFolder LocalFolder => new(WindowsAppSDK.HeadlessPlatform.AppDataDirectory);
    }

    public sealed class StorageFolder
    {
        internal StorageFolder(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }

    internal sealed class ByteBuffer : IBuffer
    {
        internal ByteBuffer(byte[] bytes)
        {
            Bytes = bytes;
        }

        internal byte[] Bytes { get; }

        public uint Length => (uint)Bytes.Length;
    }

    public sealed class DataReader
    {
        private readonly byte[] _bytes;
        private int _position;

        private DataReader(byte[] bytes)
        {
            _bytes = bytes;
        }

        public static DataReader FromBuffer(IBuffer buffer)
            => new(buffer is ByteBuffer bytes ? bytes.Bytes : throw new ArgumentException("Unknown buffer.", nameof(buffer)));

        /// <summary>
        /// Fills value with the next bytes of the buffer.
        /// </summary>
        public void ReadBytes(byte[] value)
        {
            if (_bytes.Length - _position < value.Length)
                throw new InvalidOperationException("The buffer holds fewer bytes than requested.");
            Array.Copy(_bytes, _position, value, 0, value.Length);
            _position += value.Length;
        }
    }
}

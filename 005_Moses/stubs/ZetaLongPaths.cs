// Stands in for ZetaLongPaths (not served as a package): ZlpFileInfo with the members Item_'s file
// search calls, over System.IO.FileInfo.
namespace ZetaLongPaths
{
    using System;
    using System.IO;

    public class ZlpFileInfo
    {
        private readonly FileInfo info;

        public ZlpFileInfo(string path)
        {
            info = new FileInfo(path);
        }

        public long Length
        {
            get { return info.Length; }
        }

        public DateTime LastWriteTime
        {
            get { return info.LastWriteTime; }
        }
    }
}

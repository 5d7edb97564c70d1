/*
 * Snapshot of a file's path, name, extension, dates and size, with short display strings built
 * from them.
 */
using System;
using System.IO;

namespace Artemis.App.Models;

public class FileListItem
{
        public string FullName;
        public string FileName;
        public string Extension;
        public DateTime CreationTime;
        public DateTime LastWriteTime;
        public long Length;

        /// <summary>
        /// Values are copied once here, so later changes to the file are not seen, and reading
        /// FileInfo.Length throws if the file does not exist.
        /// </summary>
        public FileListItem(FileInfo file)
        {
                FullName = file.FullName;
                Extension = file.Extension;
                LastWriteTime = file.LastWriteTime;
                CreationTime = file.CreationTime;

                Extension = file.Extension;
                FileName = file.Name;
                Length = file.Length;
        }

        public string Name => ToString();

        public string Description => string.Format("{0}       Size: {1}", LastWriteTime.ToString("dd.MM.yyyy HH:mm"), Size());

        /// <summary>
        /// Integer division truncates: 1023 bytes gives "1023B", 1536 gives "1kB", 1048576 gives
        /// "1MB" and 3145727 gives "2MB".
        /// </summary>
        private string Size()
        {
                if (Length > 1024 * 1024 - 1)
                {
                        return (Length / (1024 * 1024)) + "MB";
                }
                if (Length > 1023)
                {
                        return (Length / 1024) + "kB";
                }
                return Length + "B";
        }

        /// <summary>
        /// Falls back to the full path when the file name is null or empty.
        /// </summary>
        public override string ToString()
        {
                string res = "";
                if (!string.IsNullOrEmpty(FileName))
                {
                        res = FileName;
                }
                else
                {
                        res = FullName;
                }

                return res;
        }
}

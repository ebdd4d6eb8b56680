/*
 * Read-only view of a file or directory entry, implemented by DownloadCenterFileInfo.
 */
using System;

namespace Priritix.Models
{
    public interface IAppFileInfo
    {
        bool IsDirectory { get; }
        
        DateTime LastWriteTime { get; }

        string Name { get; }

        string AbsolutePath { get; }
    }
}

/*
 * A download center entry that supplies the IAppFileInfo file fields as settable properties. It
 * adds an access permission, a recommendation flag and a recommendation value.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Priritix.Models
{
    public class DownloadCenterFileInfo : IAppFileInfo
    {
        public bool IsDirectory { get; set; }

        public DateTime LastWriteTime { get; set; }

        public string Name { get; set; }

        public string AbsolutePath { get; set; }

        /// <summary>
        /// Flags value where None means visible to everyone and User requires a signed-in user.
        /// </summary>
        public DownloadCenterPermissions Permission { get; set; }

        public bool IsRecommend { get; set; }

        public int RecommendValue { get; set; }
    }
}

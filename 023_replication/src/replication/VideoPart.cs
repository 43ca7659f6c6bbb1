/*
 * Describes one slice of video to copy: the source folders, the destination folder under VIDEO,
 * and the source file paths.
 */
using System;

namespace replication {
    /// <summary>
    /// параметры выделения видео из архива
    /// </summary>
    public class VideoPart {

        public string[] SrcDirectory {
            get;
            set;
        }

        public string DestDirectory {
            get;
            set;
        }

        public String[] SrcFiles {
            get;
            set;
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;

namespace LivePlayer.FileProgress
{
    /// <summary>
    /// The audio files chosen for one object's "Audio files" entry: the object (archive slave) that plays them, the paths in
    /// play order and whether the list repeats.
    /// </summary>
    public class FilesProgressParams
    {
        public FilesProgressParams()
        {
            filePaths = new List<string>();
        }

        public string slaveId { get; set; }
        public List<string> filePaths { get; set; }
        public bool loop { get; set; }
    }

    public class PlayFile
    {
        public PlayFile(string filePath)
        {
            FilePath = filePath;
            Duration = readWaveDuration(filePath);
        }

        public string FilePath { get; private set; }

        /// <summary>
        /// Milliseconds, from the header of a PCM WAV file; 0 when the file cannot be read here.
        /// </summary>
        public double Duration { get; private set; }

        public string GetFileName()
        {
            return Path.GetFileName(FilePath);
        }

        private static double readWaveDuration(string filePath)
        {
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(filePath)))
                {
                    if (new string(reader.ReadChars(4)) != "RIFF") return 0;
                    reader.ReadInt32();
                    if (new string(reader.ReadChars(4)) != "WAVE") return 0;
                    int byteRate = 0;
                    while (reader.BaseStream.Position + 8 <= reader.BaseStream.Length)
                    {
                        string chunk = new string(reader.ReadChars(4));
                        int size = reader.ReadInt32();
                        if (chunk == "fmt ")
                        {
                            reader.ReadBytes(8);
                            byteRate = reader.ReadInt32();
                            reader.ReadBytes(size - 12);
                        }
                        else if (chunk == "data")
                        {
                            return byteRate > 0 ? size * 1000.0 / byteRate : 0;
                        }
                        else
                        {
                            reader.ReadBytes(size);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }

    /// <summary>
    /// Walks the files of one FilesProgressParams in order; with loop the list starts again after the last file.
    /// </summary>
    public class FilePlayController
    {
        private readonly FilesProgressParams m_params;
        private int m_index;

        public FilePlayController(FilesProgressParams fileParams)
        {
            m_params = fileParams;
            m_index = 0;
            CurrentFile = fileAt(m_index);
        }

        public PlayFile CurrentFile { get; private set; }

        public string GetSlave()
        {
            return m_params != null ? m_params.slaveId : string.Empty;
        }

        public PlayFile GetNexFile()
        {
            m_index++;
            if (m_params != null && m_params.loop && m_index >= m_params.filePaths.Count)
            {
                m_index = 0;
            }
            CurrentFile = fileAt(m_index);
            return CurrentFile;
        }

        private PlayFile fileAt(int index)
        {
            if (m_params == null || m_params.filePaths == null || index >= m_params.filePaths.Count)
            {
                return null;
            }
            return new PlayFile(m_params.filePaths[index]);
        }
    }
}

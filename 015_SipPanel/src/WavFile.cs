/*
 * Carries one sound-playback request for the panel's speaker: a file name, a loop flag or a
 * nonzero loop count, an optional amplify value and an audio slave; an empty File means stop only.
 */
namespace SipPanel
{
    public class WavFile
    {
        public WavFile()
        {
            File = "";
            Looped = false;
            LoopedCount = 0;
            Amplify = "";
        }

        public WavFile(string file, bool looped)
        {
            File = file;
            Looped = looped;
            LoopedCount = 0;
            Amplify = "";
        }

        public string AudioSlave { get; set; }

        public string Amplify { get; set; }

        public string File { get; set; }

        public bool Looped { get; set; }

        public int LoopedCount { get; set; }

        /// <summary>
        /// A nonzero LoopedCount makes PlaySoundFile send looped_count instead of the looped flag.
        /// </summary>
        public bool IsSetloopedCount()
        {
            return LoopedCount != 0;
        }
    }
}

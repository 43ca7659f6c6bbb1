using System.Drawing;

namespace LivePlayer
{
    /// <summary>
    /// Core object types and actions of the live player.
    /// </summary>
    public static class Constants
    {
        public const string LIVE_PLAYER = "LIVE_PLAYER";
        public const string SAVE_LAYOUT = "SAVE_LAYOUT";

        public const string SPEAKER = "SPEAKER";
        public const string MIC = "MIC";
        /// <summary>
        /// Not a core type: the audio-files entry of an object in the microphone tree.
        /// </summary>
        public const string FILE = "FILE";

        public const string START_REAL = "START_REAL";
        public const string STOP_REAL = "STOP_REAL";
        public const string START_PLAY_FILE = "START_PLAY_FILE";
        public const string STOP_PLAY_FILE = "STOP_PLAY_FILE";
        public const string SET_FILE_PARAMS = "SET_FILE_PARAMS";
        public const string SYNC_AUDIO = "SYNC_AUDIO";
        public const string SYNC_AUDIO_BEGIN = "SYNC_AUDIO_BEGIN";
    }

    /// <summary>
    /// Keys of the tree images.
    /// </summary>
    public static class ImageKey
    {
        public const string SLAVE_OFF = "slave_off";
        public const string MIC_OFF = "mic_off";
        public const string MIC_ON = "mic_on";
        public const string SPEAKER_OFF = "speaker_off";
        public const string SPEAKER_ON = "speaker_on";
        public const string FILE_OFF = "file_off";
        public const string FILE_ON = "file_on";
    }

    public static class Colors
    {
        public static readonly Color CtrlColor = Color.FromArgb(48, 48, 51);
        public static readonly Color TextColor = Color.FromArgb(214, 214, 214);
    }
}

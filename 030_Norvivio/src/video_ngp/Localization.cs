/*
 * Holds display strings as settable properties, grouped by the comments into macro, cross-domain,
 * rule action and event fragment sets. It has no logic of its own: every property is a plain
 * auto-property with no initializer, so each stays null until something assigns it.
 */
namespace video_ngp
{
    /// <summary>
    /// Localization container for string resource fields.
    /// </summary>
    public class Localization
    {
        // macro name string resource
        public string Macro {set; get;}

        // cross domains resources
        public string AepStarted { set; get; }
        public string AepCompleted { set; get; }
        public string AepInterrupted { set; get; }
        public string AepFailed { set; get; }

        // Rules resources
        public string RatWriteArchive { set; get; }
        /// <summary>
        /// Each Rat property is an independent string, and nothing in this class maps keys to them.
        /// </summary>
        public string RatRaiseAlert { set; get; }
        public string RatSwitchRelay { set; get; }
        public string RatGotoPreset { set; get; }
        public string RatVoiceNotification { set; get; }
        public string RatEmailNotification { set; get; }
        public string RatSmsNotification { set; get; }
        public string RatGui { set; get; }
        public string RatArmState { set; get; }
        public string RatMmExport { set; get; }
        public string RatSinkAudioNotification { set; get; }
        public string RatGroupAction { set; get; }
        public string RatSpecialAction { set; get; }
        public string RatReplication { set; get; }
        public string RatServiceState { set; get; }
        public string RatConfigureAction { set; get; }
        public string RatInvokeMacroAction { set; get; }
        public string RatWebQueryAction { set; get; }

        //EVT fragments resources
        public string Happened { set; get; }
        /// <summary>
        /// Happened, Began, Ended and Specified are separate strings, and nothing here combines
        /// them into a sentence.
        /// </summary>
        public string Began { set; get; }
        public string Ended { set; get; }
        public string Specified { set; get; }
    }
}

namespace DdiZalvevikEditor {
    /// <summary>
    /// The enum class all return values.
    /// </summary>
    public enum ExitCode {
        /// <summary>
        /// Finished successfully. 
        /// </summary>
        Success,
        /// <summary>
        /// Failed.
        /// </summary>
        Error
    };
}

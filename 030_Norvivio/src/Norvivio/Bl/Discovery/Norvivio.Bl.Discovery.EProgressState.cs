/*
 * Protobuf enum tracking the progress of a run; OriginalName keeps the schema spelling for JSON
 * and reflection.
 */
namespace Norvivio.Bl.Discovery {
    public enum EProgressState {
        /// <summary>
        /// Zero is the proto3 default, so a progress field that was never written reads as
        /// NeverRan.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("PROGRESS_STATE_NEVER_RAN")] ProgressStateNeverRan = 0,
        [global::Google.Protobuf.Reflection.OriginalName("PROGRESS_STATE_RUNNING")] ProgressStateRunning = 1,
        [global::Google.Protobuf.Reflection.OriginalName("PROGRESS_STATE_COMPLETED")] ProgressStateCompleted = 2,
        [global::Google.Protobuf.Reflection.OriginalName("PROGRESS_STATE_INTERRUPTED")] ProgressStateInterrupted = 3,
    }
}

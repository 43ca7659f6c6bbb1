/*
 * Protobuf three-way state directive; Neutral is zero, so an unset directive reads as neither on
 * nor off.
 */
namespace Norvivio.Bl.State {
    public enum EStateDirective {
        [global::Google.Protobuf.Reflection.OriginalName("STATE_DIRECTIVE_NEUTRAL")] StateDirectiveNeutral = 0,
        [global::Google.Protobuf.Reflection.OriginalName("STATE_DIRECTIVE_OFF")] StateDirectiveOff = 1,
        [global::Google.Protobuf.Reflection.OriginalName("STATE_DIRECTIVE_ON")] StateDirectiveOn = 2,
    }
}

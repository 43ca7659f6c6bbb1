/*
 * Protobuf enum of unit status; OriginalName keeps each schema spelling so JSON formatting and
 * reflection match the proto file, and zero is the unset default.
 */
namespace Norvivio.Bl.Config {
    public enum EUnitStatus {
        [global::Google.Protobuf.Reflection.OriginalName("UNIT_STATUS_UNSPECIFIED")] UnitStatusUnspecified = 0,
        [global::Google.Protobuf.Reflection.OriginalName("UNIT_STATUS_ACTIVE")] UnitStatusActive = 1,
        [global::Google.Protobuf.Reflection.OriginalName("UNIT_STATUS_INACTIVE")] UnitStatusInactive = 2,
    }
}

/*
 * Holds one action out of a set of mutually exclusive action kinds, as a protobuf message built on
 * the Google.Protobuf runtime. At most one of the nineteen case properties holds a value at a
 * time: the object field type_ keeps that value and typeCase_ records which kind it is. Every
 * getter, Equals, GetHashCode, WriteTo, CalculateSize and both MergeFrom overloads branch on
 * typeCase_. Bytes go out through CalculateSize and WriteTo in protobuf wire format, and come back
 * in through Parser and MergeFrom(CodedInputStream), which routes each tag to its case. Fields
 * whose tags match no case are kept in _unknownFields, so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Logic {

#region Messages
/// <summary>
/// Sealed message type. The debugger attribute on it and on each member tells the debugger to treat
/// this code as non-user code and step over it.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
public sealed class Action : pb::IMessage<Action> {
  /// <summary>
  /// One shared parser whose factory returns a new empty Action for every parse, so each parse
  /// fills its own instance.
  /// </summary>
  private static readonly pb::MessageParser<Action> _parser = new pb::MessageParser<Action>(() => new Action());
  /// <summary>
  /// Holds fields read from the wire whose tags match no case below. It stays null until such a
  /// field is seen, which is why WriteTo, CalculateSize and GetHashCode test it for null.
  /// </summary>
  private pb::UnknownFieldSet _unknownFields;
  /// <summary>
  /// Entry point for decoding. MessageParser builds an Action through the factory above and then
  /// fills it by calling MergeFrom(CodedInputStream).
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pb::MessageParser<Action> Parser { get { return _parser; } }

  /// <summary>
  /// Schema description, found by position in the message list of the reflection descriptor. The
  /// index must match where this message sits in that list, or reflection and JSON formatting would
  /// describe a different type.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public static pbr::MessageDescriptor Descriptor {
    get { return global::Norvivio.Bl.Logic.LogicServiceReflection.Descriptor.MessageTypes[39]; }
  }

  /// <summary>
  /// Explicit IMessage implementation, so code that holds only the interface gets the same static
  /// descriptor.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  pbr::MessageDescriptor pb::IMessage.Descriptor {
    get { return Descriptor; }
  }

  /// <summary>
  /// A new instance starts empty: typeCase_ is None and type_ is null, so every case property reads
  /// as null.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Action() {
  }

  /// <summary>
  /// Deep copy. Only the active case is copied, by cloning its sub-message, so later edits to the
  /// copy's sub-message do not reach the source.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Action(Action other) : this() {
    // When other.TypeCase is None no branch runs, and the copy keeps the empty state set by
    // this().
    switch (other.TypeCase) {
      case TypeOneofCase.WriteArchive:
        WriteArchive = other.WriteArchive.Clone();
        break;
      case TypeOneofCase.SwitchRelay:
        SwitchRelay = other.SwitchRelay.Clone();
        break;
      case TypeOneofCase.GotoPtz:
        GotoPtz = other.GotoPtz.Clone();
        break;
      case TypeOneofCase.VoiceNotification:
        VoiceNotification = other.VoiceNotification.Clone();
        break;
      case TypeOneofCase.AudioNotification:
        AudioNotification = other.AudioNotification.Clone();
        break;
      case TypeOneofCase.EmailNotification:
        EmailNotification = other.EmailNotification.Clone();
        break;
      case TypeOneofCase.SendSms:
        SendSms = other.SendSms.Clone();
        break;
      case TypeOneofCase.Gui:
        Gui = other.Gui.Clone();
        break;
      case TypeOneofCase.Export:
        Export = other.Export.Clone();
        break;
      case TypeOneofCase.Special:
        Special = other.Special.Clone();
        break;
      case TypeOneofCase.Replication:
        Replication = other.Replication.Clone();
        break;
      case TypeOneofCase.ServiceState:
        ServiceState = other.ServiceState.Clone();
        break;
      case TypeOneofCase.WebQuery:
        WebQuery = other.WebQuery.Clone();
        break;
      case TypeOneofCase.RaiseAlert:
        RaiseAlert = other.RaiseAlert.Clone();
        break;
      case TypeOneofCase.ArmState:
        ArmState = other.ArmState.Clone();
        break;
      case TypeOneofCase.Configure:
        Configure = other.Configure.Clone();
        break;
      case TypeOneofCase.Macro:
        Macro = other.Macro.Clone();
        break;
      case TypeOneofCase.Group:
        Group = other.Group.Clone();
        break;
      case TypeOneofCase.CloseAlert:
        CloseAlert = other.CloseAlert.Clone();
        break;
    }

    // Unknown fields are cloned too, so a copy still serializes the unrecognized fields its source
    // carried.
    _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
  }

  /// <summary>
  /// Returns a deep copy made by the copy constructor. The result compares Equal to this instance
  /// until one of the two is changed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public Action Clone() {
    return new Action(this);
  }

  /// <summary>Field number for the "WriteArchive" field.</summary>
  public const int WriteArchiveFieldNumber = 4;
  /// <summary>
  /// Every case property follows the same pattern. The getter returns the stored value only while
  /// typeCase_ names this case. The setter overwrites type_ and retargets typeCase_, so assigning
  /// any case replaces whatever case was active before.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WriteArchiveAction WriteArchive {
    // type_ and typeCase_ are written together only by the setters and ClearType, so while the
    // case matches, type_ holds a WriteArchiveAction and the cast holds.
    get { return typeCase_ == TypeOneofCase.WriteArchive ? (WriteArchiveAction) type_ : null; }
    set {
      type_ = value;
      // Assigning null clears the whole oneof, even when another case is active. For example, with
      // SwitchRelay set, WriteArchive = null leaves TypeCase as None and every property null.
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.WriteArchive;
    }
  }
  /// <summary>Field number for the "SwitchRelay" field.</summary>
  public const int SwitchRelayFieldNumber = 5;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SwitchRelayAction SwitchRelay {
    get { return typeCase_ == TypeOneofCase.SwitchRelay ? (SwitchRelayAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.SwitchRelay;
    }
  }
  /// <summary>Field number for the "GotoPtz" field.</summary>
  public const int GotoPtzFieldNumber = 6;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GotoPTZPresetAction GotoPtz {
    get { return typeCase_ == TypeOneofCase.GotoPtz ? (GotoPTZPresetAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.GotoPtz;
    }
  }
  /// <summary>Field number for the "VoiceNotification" field.</summary>
  public const int VoiceNotificationFieldNumber = 7;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public VoiceNotificationAction VoiceNotification {
    get { return typeCase_ == TypeOneofCase.VoiceNotification ? (VoiceNotificationAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.VoiceNotification;
    }
  }
  /// <summary>Field number for the "AudioNotification" field.</summary>
  public const int AudioNotificationFieldNumber = 8;
  /// <summary>
  /// Holds a SinkAudioNotificationAction. As with every case, reading it while another case is
  /// active yields null and does not throw.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SinkAudioNotificationAction AudioNotification {
    get { return typeCase_ == TypeOneofCase.AudioNotification ? (SinkAudioNotificationAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.AudioNotification;
    }
  }
  /// <summary>Field number for the "EmailNotification" field.</summary>
  public const int EmailNotificationFieldNumber = 9;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public EmainNotificationAction EmailNotification {
    get { return typeCase_ == TypeOneofCase.EmailNotification ? (EmainNotificationAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.EmailNotification;
    }
  }
  /// <summary>Field number for the "SendSms" field.</summary>
  public const int SendSmsFieldNumber = 10;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SendSMSAction SendSms {
    get { return typeCase_ == TypeOneofCase.SendSms ? (SendSMSAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.SendSms;
    }
  }
  /// <summary>Field number for the "Gui" field.</summary>
  public const int GuiFieldNumber = 11;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GuiAction Gui {
    get { return typeCase_ == TypeOneofCase.Gui ? (GuiAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Gui;
    }
  }
  /// <summary>Field number for the "Export" field.</summary>
  public const int ExportFieldNumber = 12;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public MMExportAction Export {
    get { return typeCase_ == TypeOneofCase.Export ? (MMExportAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Export;
    }
  }
  /// <summary>Field number for the "Special" field.</summary>
  public const int SpecialFieldNumber = 13;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public SpecialAction Special {
    get { return typeCase_ == TypeOneofCase.Special ? (SpecialAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Special;
    }
  }
  /// <summary>Field number for the "Replication" field.</summary>
  public const int ReplicationFieldNumber = 14;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ReplicationAction Replication {
    get { return typeCase_ == TypeOneofCase.Replication ? (ReplicationAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Replication;
    }
  }
  /// <summary>Field number for the "ServiceState" field.</summary>
  public const int ServiceStateFieldNumber = 15;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ServiceStateAction ServiceState {
    get { return typeCase_ == TypeOneofCase.ServiceState ? (ServiceStateAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.ServiceState;
    }
  }
  /// <summary>Field number for the "WebQuery" field.</summary>
  public const int WebQueryFieldNumber = 16;
  /// <summary>
  /// WebQuery is the first case with a field number of 16 or more, so its tag needs two bytes on
  /// the wire. That is why WriteTo writes 130, 1 and CalculateSize adds 2. Every case from here on
  /// shares this.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public WebQueryAction WebQuery {
    get { return typeCase_ == TypeOneofCase.WebQuery ? (WebQueryAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.WebQuery;
    }
  }
  /// <summary>Field number for the "RaiseAlert" field.</summary>
  public const int RaiseAlertFieldNumber = 17;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public RaiseAlertAction RaiseAlert {
    get { return typeCase_ == TypeOneofCase.RaiseAlert ? (RaiseAlertAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.RaiseAlert;
    }
  }
  /// <summary>Field number for the "ArmState" field.</summary>
  public const int ArmStateFieldNumber = 18;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ArmStateAction ArmState {
    get { return typeCase_ == TypeOneofCase.ArmState ? (ArmStateAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.ArmState;
    }
  }
  /// <summary>Field number for the "Configure" field.</summary>
  public const int ConfigureFieldNumber = 19;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public ConfigureAction Configure {
    get { return typeCase_ == TypeOneofCase.Configure ? (ConfigureAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Configure;
    }
  }
  /// <summary>Field number for the "Macro" field.</summary>
  public const int MacroFieldNumber = 20;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public InvokeMacroAction Macro {
    get { return typeCase_ == TypeOneofCase.Macro ? (InvokeMacroAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Macro;
    }
  }
  /// <summary>Field number for the "Group" field.</summary>
  public const int GroupFieldNumber = 21;
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public GroupAction Group {
    get { return typeCase_ == TypeOneofCase.Group ? (GroupAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.Group;
    }
  }
  /// <summary>Field number for the "CloseAlert" field.</summary>
  public const int CloseAlertFieldNumber = 22;
  /// <summary>
  /// CloseAlert is the last case. The case properties, the enum values, WriteTo, CalculateSize and
  /// both MergeFrom switches must all list the same field numbers, or a case would be written but
  /// never read back, or the reverse.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public CloseAlertAction CloseAlert {
    get { return typeCase_ == TypeOneofCase.CloseAlert ? (CloseAlertAction) type_ : null; }
    set {
      type_ = value;
      typeCase_ = value == null ? TypeOneofCase.None : TypeOneofCase.CloseAlert;
    }
  }

  /// <summary>
  /// Storage shared by all nineteen cases. It is typed as object because its runtime type depends
  /// on typeCase_, and it only means something when read together with it.
  /// </summary>
  private object type_;
  /// <summary>Enum of possible cases for the "Type" oneof.</summary>
  public enum TypeOneofCase {
    /// <summary>
    /// None marks an empty oneof. Protobuf does not allow zero as a field number, so None cannot
    /// collide with any case.
    /// </summary>
    None = 0,
    /// <summary>
    /// Each enum value equals the field number of its case; for example, WriteArchive = 4 matches
    /// WriteArchiveFieldNumber.
    /// </summary>
    WriteArchive = 4,
    SwitchRelay = 5,
    GotoPtz = 6,
    VoiceNotification = 7,
    AudioNotification = 8,
    EmailNotification = 9,
    SendSms = 10,
    Gui = 11,
    Export = 12,
    Special = 13,
    Replication = 14,
    ServiceState = 15,
    WebQuery = 16,
    RaiseAlert = 17,
    ArmState = 18,
    Configure = 19,
    Macro = 20,
    Group = 21,
    CloseAlert = 22,
  }
  /// <summary>
  /// Discriminator for type_. It starts at None and changes only through the case setters and
  /// ClearType.
  /// </summary>
  private TypeOneofCase typeCase_ = TypeOneofCase.None;
  /// <summary>
  /// Read-only view of the active case. Callers can switch on it instead of null-checking all
  /// nineteen properties.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public TypeOneofCase TypeCase {
    get { return typeCase_; }
  }

  /// <summary>
  /// Empties the oneof. Afterwards TypeCase is None, and WriteTo emits only the unknown fields, if
  /// any.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void ClearType() {
    typeCase_ = TypeOneofCase.None;
    type_ = null;
  }

  /// <summary>
  /// Forwards to the typed overload. A non-Action argument becomes null there and compares unequal.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override bool Equals(object other) {
    return Equals(other as Action);
  }

  /// <summary>
  /// Value equality: two messages are equal when they hold the same case with equal sub-messages
  /// and equal unknown fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public bool Equals(Action other) {
    if (ReferenceEquals(other, null)) {
      return false;
    }
    // The same reference is equal without comparing any fields.
    if (ReferenceEquals(other, this)) {
      return true;
    }
    // Inactive properties read as null, so each object.Equals call passes for a case that neither
    // side holds and fails when only one side holds it. For the shared case it calls that
    // sub-message's own Equals.
    if (!object.Equals(WriteArchive, other.WriteArchive)) return false;
    if (!object.Equals(SwitchRelay, other.SwitchRelay)) return false;
    if (!object.Equals(GotoPtz, other.GotoPtz)) return false;
    if (!object.Equals(VoiceNotification, other.VoiceNotification)) return false;
    if (!object.Equals(AudioNotification, other.AudioNotification)) return false;
    if (!object.Equals(EmailNotification, other.EmailNotification)) return false;
    if (!object.Equals(SendSms, other.SendSms)) return false;
    if (!object.Equals(Gui, other.Gui)) return false;
    if (!object.Equals(Export, other.Export)) return false;
    if (!object.Equals(Special, other.Special)) return false;
    if (!object.Equals(Replication, other.Replication)) return false;
    if (!object.Equals(ServiceState, other.ServiceState)) return false;
    if (!object.Equals(WebQuery, other.WebQuery)) return false;
    if (!object.Equals(RaiseAlert, other.RaiseAlert)) return false;
    if (!object.Equals(ArmState, other.ArmState)) return false;
    if (!object.Equals(Configure, other.Configure)) return false;
    if (!object.Equals(Macro, other.Macro)) return false;
    if (!object.Equals(Group, other.Group)) return false;
    if (!object.Equals(CloseAlert, other.CloseAlert)) return false;
    if (TypeCase != other.TypeCase) return false;
    // The static Equals treats two null unknown-field sets as equal.
    return Equals(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// The hash is consistent with Equals: it mixes in only the active sub-message, the case number
  /// and the unknown fields, which are the parts Equals compares.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override int GetHashCode() {
    // Starting at 1 means an empty message with no unknown fields hashes to 1, because None adds
    // (int) 0 to the XOR.
    int hash = 1;
    if (typeCase_ == TypeOneofCase.WriteArchive) hash ^= WriteArchive.GetHashCode();
    if (typeCase_ == TypeOneofCase.SwitchRelay) hash ^= SwitchRelay.GetHashCode();
    if (typeCase_ == TypeOneofCase.GotoPtz) hash ^= GotoPtz.GetHashCode();
    if (typeCase_ == TypeOneofCase.VoiceNotification) hash ^= VoiceNotification.GetHashCode();
    if (typeCase_ == TypeOneofCase.AudioNotification) hash ^= AudioNotification.GetHashCode();
    if (typeCase_ == TypeOneofCase.EmailNotification) hash ^= EmailNotification.GetHashCode();
    if (typeCase_ == TypeOneofCase.SendSms) hash ^= SendSms.GetHashCode();
    if (typeCase_ == TypeOneofCase.Gui) hash ^= Gui.GetHashCode();
    if (typeCase_ == TypeOneofCase.Export) hash ^= Export.GetHashCode();
    if (typeCase_ == TypeOneofCase.Special) hash ^= Special.GetHashCode();
    if (typeCase_ == TypeOneofCase.Replication) hash ^= Replication.GetHashCode();
    if (typeCase_ == TypeOneofCase.ServiceState) hash ^= ServiceState.GetHashCode();
    if (typeCase_ == TypeOneofCase.WebQuery) hash ^= WebQuery.GetHashCode();
    if (typeCase_ == TypeOneofCase.RaiseAlert) hash ^= RaiseAlert.GetHashCode();
    if (typeCase_ == TypeOneofCase.ArmState) hash ^= ArmState.GetHashCode();
    if (typeCase_ == TypeOneofCase.Configure) hash ^= Configure.GetHashCode();
    if (typeCase_ == TypeOneofCase.Macro) hash ^= Macro.GetHashCode();
    if (typeCase_ == TypeOneofCase.Group) hash ^= Group.GetHashCode();
    if (typeCase_ == TypeOneofCase.CloseAlert) hash ^= CloseAlert.GetHashCode();
    // Mixing in the case number helps tell apart different cases whose sub-messages hash alike.
    // With WriteArchive active, for example, this XORs in 4.
    hash ^= (int) typeCase_;
    if (_unknownFields != null) {
      hash ^= _unknownFields.GetHashCode();
    }
    return hash;
  }

  /// <summary>
  /// Renders the message as JSON text through the Google.Protobuf diagnostic formatter, for logs
  /// and debugging.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public override string ToString() {
    return pb::JsonFormatter.ToDiagnosticString(this);
  }

  /// <summary>
  /// Serializes in protobuf wire format. At most one case block runs, writing its tag and then the
  /// length-prefixed sub-message, and any unknown fields follow. An empty oneof with no unknown
  /// fields writes nothing.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void WriteTo(pb::CodedOutputStream output) {
    if (typeCase_ == TypeOneofCase.WriteArchive) {
      // Tag 34 is (field 4 << 3) | 2, where 2 is the length-delimited wire type used for embedded
      // messages. Each tag below follows the same formula.
      output.WriteRawTag(34);
      // WriteMessage writes the sub-message's length as a varint, then its bytes; the length comes
      // from the sub-message's CalculateSize.
      output.WriteMessage(WriteArchive);
    }
    if (typeCase_ == TypeOneofCase.SwitchRelay) {
      output.WriteRawTag(42);
      output.WriteMessage(SwitchRelay);
    }
    if (typeCase_ == TypeOneofCase.GotoPtz) {
      output.WriteRawTag(50);
      output.WriteMessage(GotoPtz);
    }
    if (typeCase_ == TypeOneofCase.VoiceNotification) {
      output.WriteRawTag(58);
      output.WriteMessage(VoiceNotification);
    }
    if (typeCase_ == TypeOneofCase.AudioNotification) {
      output.WriteRawTag(66);
      output.WriteMessage(AudioNotification);
    }
    if (typeCase_ == TypeOneofCase.EmailNotification) {
      output.WriteRawTag(74);
      output.WriteMessage(EmailNotification);
    }
    if (typeCase_ == TypeOneofCase.SendSms) {
      output.WriteRawTag(82);
      output.WriteMessage(SendSms);
    }
    if (typeCase_ == TypeOneofCase.Gui) {
      output.WriteRawTag(90);
      output.WriteMessage(Gui);
    }
    if (typeCase_ == TypeOneofCase.Export) {
      output.WriteRawTag(98);
      output.WriteMessage(Export);
    }
    if (typeCase_ == TypeOneofCase.Special) {
      output.WriteRawTag(106);
      output.WriteMessage(Special);
    }
    if (typeCase_ == TypeOneofCase.Replication) {
      output.WriteRawTag(114);
      output.WriteMessage(Replication);
    }
    if (typeCase_ == TypeOneofCase.ServiceState) {
      output.WriteRawTag(122);
      output.WriteMessage(ServiceState);
    }
    if (typeCase_ == TypeOneofCase.WebQuery) {
      // Field 16 gives (16 << 3) | 2 = 130, which no longer fits in seven bits, so the varint
      // takes two bytes. Since 130 = 1 × 128 + 2, the first byte is 2 with the continuation bit
      // set (130) and the second byte is 1. Later cases follow the same pattern, up to 178, 1 for
      // field 22.
      output.WriteRawTag(130, 1);
      output.WriteMessage(WebQuery);
    }
    if (typeCase_ == TypeOneofCase.RaiseAlert) {
      output.WriteRawTag(138, 1);
      output.WriteMessage(RaiseAlert);
    }
    if (typeCase_ == TypeOneofCase.ArmState) {
      output.WriteRawTag(146, 1);
      output.WriteMessage(ArmState);
    }
    if (typeCase_ == TypeOneofCase.Configure) {
      output.WriteRawTag(154, 1);
      output.WriteMessage(Configure);
    }
    if (typeCase_ == TypeOneofCase.Macro) {
      output.WriteRawTag(162, 1);
      output.WriteMessage(Macro);
    }
    if (typeCase_ == TypeOneofCase.Group) {
      output.WriteRawTag(170, 1);
      output.WriteMessage(Group);
    }
    if (typeCase_ == TypeOneofCase.CloseAlert) {
      output.WriteRawTag(178, 1);
      output.WriteMessage(CloseAlert);
    }
    // Unknown fields go last, after the known case, so a message that is read and written again
    // keeps data from fields this type does not declare.
    if (_unknownFields != null) {
      _unknownFields.WriteTo(output);
    }
  }

  /// <summary>
  /// Returns the byte count WriteTo will produce: tag bytes plus ComputeMessageSize, which covers
  /// both the length prefix and the sub-message body. The two methods must be kept in step whenever
  /// a case is added or changed.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public int CalculateSize() {
    int size = 0;
    if (typeCase_ == TypeOneofCase.WriteArchive) {
      // The 1 is the one-byte tag 34. For a WriteArchive whose body is 10 bytes,
      // ComputeMessageSize gives 11 (one length byte plus 10), so the total is 12.
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(WriteArchive);
    }
    if (typeCase_ == TypeOneofCase.SwitchRelay) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SwitchRelay);
    }
    if (typeCase_ == TypeOneofCase.GotoPtz) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(GotoPtz);
    }
    if (typeCase_ == TypeOneofCase.VoiceNotification) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(VoiceNotification);
    }
    if (typeCase_ == TypeOneofCase.AudioNotification) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(AudioNotification);
    }
    if (typeCase_ == TypeOneofCase.EmailNotification) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(EmailNotification);
    }
    if (typeCase_ == TypeOneofCase.SendSms) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(SendSms);
    }
    if (typeCase_ == TypeOneofCase.Gui) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gui);
    }
    if (typeCase_ == TypeOneofCase.Export) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Export);
    }
    if (typeCase_ == TypeOneofCase.Special) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Special);
    }
    if (typeCase_ == TypeOneofCase.Replication) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(Replication);
    }
    if (typeCase_ == TypeOneofCase.ServiceState) {
      size += 1 + pb::CodedOutputStream.ComputeMessageSize(ServiceState);
    }
    if (typeCase_ == TypeOneofCase.WebQuery) {
      // Two tag bytes here, matching the 130, 1 written for field 16. Every case from WebQuery on
      // adds 2 instead of 1.
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(WebQuery);
    }
    if (typeCase_ == TypeOneofCase.RaiseAlert) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(RaiseAlert);
    }
    if (typeCase_ == TypeOneofCase.ArmState) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(ArmState);
    }
    if (typeCase_ == TypeOneofCase.Configure) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Configure);
    }
    if (typeCase_ == TypeOneofCase.Macro) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Macro);
    }
    if (typeCase_ == TypeOneofCase.Group) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(Group);
    }
    if (typeCase_ == TypeOneofCase.CloseAlert) {
      size += 2 + pb::CodedOutputStream.ComputeMessageSize(CloseAlert);
    }
    // Unknown fields report their own size, which is added last, mirroring the order in WriteTo.
    if (_unknownFields != null) {
      size += _unknownFields.CalculateSize();
    }
    return size;
  }

  /// <summary>
  /// Merges another Action into this one. A null argument changes nothing, and an empty oneof in
  /// other leaves the current case alone. The same case merges the sub-message's fields, and a
  /// different case replaces the current one.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(Action other) {
    if (other == null) {
      return;
    }
    switch (other.TypeCase) {
      case TypeOneofCase.WriteArchive:
        // The getter reads null both when the oneof is empty and when another case is active, so
        // this assignment also switches the case and drops the old sub-message. For example, with
        // Gui active, merging a WriteArchive leaves TypeCase as WriteArchive.
        if (WriteArchive == null) {
          WriteArchive = new global::Norvivio.Bl.Logic.WriteArchiveAction();
        }
        // Fields are merged into this message's own instance, and other.WriteArchive itself is not
        // stored here.
        WriteArchive.MergeFrom(other.WriteArchive);
        break;
      case TypeOneofCase.SwitchRelay:
        if (SwitchRelay == null) {
          SwitchRelay = new global::Norvivio.Bl.Logic.SwitchRelayAction();
        }
        SwitchRelay.MergeFrom(other.SwitchRelay);
        break;
      case TypeOneofCase.GotoPtz:
        if (GotoPtz == null) {
          GotoPtz = new global::Norvivio.Bl.Logic.GotoPTZPresetAction();
        }
        GotoPtz.MergeFrom(other.GotoPtz);
        break;
      case TypeOneofCase.VoiceNotification:
        if (VoiceNotification == null) {
          VoiceNotification = new global::Norvivio.Bl.Logic.VoiceNotificationAction();
        }
        VoiceNotification.MergeFrom(other.VoiceNotification);
        break;
      case TypeOneofCase.AudioNotification:
        if (AudioNotification == null) {
          AudioNotification = new global::Norvivio.Bl.Logic.SinkAudioNotificationAction();
        }
        AudioNotification.MergeFrom(other.AudioNotification);
        break;
      case TypeOneofCase.EmailNotification:
        if (EmailNotification == null) {
          EmailNotification = new global::Norvivio.Bl.Logic.EmainNotificationAction();
        }
        EmailNotification.MergeFrom(other.EmailNotification);
        break;
      case TypeOneofCase.SendSms:
        if (SendSms == null) {
          SendSms = new global::Norvivio.Bl.Logic.SendSMSAction();
        }
        SendSms.MergeFrom(other.SendSms);
        break;
      case TypeOneofCase.Gui:
        if (Gui == null) {
          Gui = new global::Norvivio.Bl.Logic.GuiAction();
        }
        Gui.MergeFrom(other.Gui);
        break;
      case TypeOneofCase.Export:
        if (Export == null) {
          Export = new global::Norvivio.Bl.Logic.MMExportAction();
        }
        Export.MergeFrom(other.Export);
        break;
      case TypeOneofCase.Special:
        if (Special == null) {
          Special = new global::Norvivio.Bl.Logic.SpecialAction();
        }
        Special.MergeFrom(other.Special);
        break;
      case TypeOneofCase.Replication:
        if (Replication == null) {
          Replication = new global::Norvivio.Bl.Logic.ReplicationAction();
        }
        Replication.MergeFrom(other.Replication);
        break;
      case TypeOneofCase.ServiceState:
        if (ServiceState == null) {
          ServiceState = new global::Norvivio.Bl.Logic.ServiceStateAction();
        }
        ServiceState.MergeFrom(other.ServiceState);
        break;
      case TypeOneofCase.WebQuery:
        if (WebQuery == null) {
          WebQuery = new global::Norvivio.Bl.Logic.WebQueryAction();
        }
        WebQuery.MergeFrom(other.WebQuery);
        break;
      case TypeOneofCase.RaiseAlert:
        if (RaiseAlert == null) {
          RaiseAlert = new global::Norvivio.Bl.Logic.RaiseAlertAction();
        }
        RaiseAlert.MergeFrom(other.RaiseAlert);
        break;
      case TypeOneofCase.ArmState:
        if (ArmState == null) {
          ArmState = new global::Norvivio.Bl.Logic.ArmStateAction();
        }
        ArmState.MergeFrom(other.ArmState);
        break;
      case TypeOneofCase.Configure:
        if (Configure == null) {
          Configure = new global::Norvivio.Bl.Logic.ConfigureAction();
        }
        Configure.MergeFrom(other.Configure);
        break;
      case TypeOneofCase.Macro:
        if (Macro == null) {
          Macro = new global::Norvivio.Bl.Logic.InvokeMacroAction();
        }
        Macro.MergeFrom(other.Macro);
        break;
      case TypeOneofCase.Group:
        if (Group == null) {
          Group = new global::Norvivio.Bl.Logic.GroupAction();
        }
        Group.MergeFrom(other.Group);
        break;
      case TypeOneofCase.CloseAlert:
        if (CloseAlert == null) {
          CloseAlert = new global::Norvivio.Bl.Logic.CloseAlertAction();
        }
        CloseAlert.MergeFrom(other.CloseAlert);
        break;
    }

    // Unknown fields from both sides are combined, not replaced.
    _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
  }

  /// <summary>
  /// Decodes wire bytes into this instance, reading tags until the stream reports the end. Each
  /// known tag selects a case, and any other tag is kept as an unknown field. Calling it on a
  /// non-empty message merges into it; it does not reset first.
  /// </summary>
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
  public void MergeFrom(pb::CodedInputStream input) {
    uint tag;
    // ReadTag returns 0 at the end of the input, which ends the loop. Zero is never a valid tag,
    // because field number 0 is not allowed.
    while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
        default:
          // Unrecognized tags are stored in _unknownFields so WriteTo can emit them again. This
          // includes a known field number sent with another wire type, since its tag value differs
          // from every case.
          _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
          break;
        // Tag 34 is field 4 as a length-delimited message, the same value WriteTo emits for
        // WriteArchive.
        case 34: {
          global::Norvivio.Bl.Logic.WriteArchiveAction subBuilder = new global::Norvivio.Bl.Logic.WriteArchiveAction();
          // If this case is already active, its current content is copied in first. A field
          // repeated in the input therefore merges into the earlier value and does not replace it,
          // as protobuf requires for repeated occurrences of a message field.
          if (typeCase_ == TypeOneofCase.WriteArchive) {
            subBuilder.MergeFrom(WriteArchive);
          }
          // ReadMessage reads a length prefix and fills subBuilder from exactly that many bytes,
          // merging them onto any content copied in above.
          input.ReadMessage(subBuilder);
          // Assigning through the setter stores the result and sets the case together. A later tag
          // for another case then replaces this one, so the last case in the input wins.
          WriteArchive = subBuilder;
          break;
        }
        case 42: {
          global::Norvivio.Bl.Logic.SwitchRelayAction subBuilder = new global::Norvivio.Bl.Logic.SwitchRelayAction();
          if (typeCase_ == TypeOneofCase.SwitchRelay) {
            subBuilder.MergeFrom(SwitchRelay);
          }
          input.ReadMessage(subBuilder);
          SwitchRelay = subBuilder;
          break;
        }
        case 50: {
          global::Norvivio.Bl.Logic.GotoPTZPresetAction subBuilder = new global::Norvivio.Bl.Logic.GotoPTZPresetAction();
          if (typeCase_ == TypeOneofCase.GotoPtz) {
            subBuilder.MergeFrom(GotoPtz);
          }
          input.ReadMessage(subBuilder);
          GotoPtz = subBuilder;
          break;
        }
        case 58: {
          global::Norvivio.Bl.Logic.VoiceNotificationAction subBuilder = new global::Norvivio.Bl.Logic.VoiceNotificationAction();
          if (typeCase_ == TypeOneofCase.VoiceNotification) {
            subBuilder.MergeFrom(VoiceNotification);
          }
          input.ReadMessage(subBuilder);
          VoiceNotification = subBuilder;
          break;
        }
        case 66: {
          global::Norvivio.Bl.Logic.SinkAudioNotificationAction subBuilder = new global::Norvivio.Bl.Logic.SinkAudioNotificationAction();
          if (typeCase_ == TypeOneofCase.AudioNotification) {
            subBuilder.MergeFrom(AudioNotification);
          }
          input.ReadMessage(subBuilder);
          AudioNotification = subBuilder;
          break;
        }
        case 74: {
          global::Norvivio.Bl.Logic.EmainNotificationAction subBuilder = new global::Norvivio.Bl.Logic.EmainNotificationAction();
          if (typeCase_ == TypeOneofCase.EmailNotification) {
            subBuilder.MergeFrom(EmailNotification);
          }
          input.ReadMessage(subBuilder);
          EmailNotification = subBuilder;
          break;
        }
        case 82: {
          global::Norvivio.Bl.Logic.SendSMSAction subBuilder = new global::Norvivio.Bl.Logic.SendSMSAction();
          if (typeCase_ == TypeOneofCase.SendSms) {
            subBuilder.MergeFrom(SendSms);
          }
          input.ReadMessage(subBuilder);
          SendSms = subBuilder;
          break;
        }
        case 90: {
          global::Norvivio.Bl.Logic.GuiAction subBuilder = new global::Norvivio.Bl.Logic.GuiAction();
          if (typeCase_ == TypeOneofCase.Gui) {
            subBuilder.MergeFrom(Gui);
          }
          input.ReadMessage(subBuilder);
          Gui = subBuilder;
          break;
        }
        case 98: {
          global::Norvivio.Bl.Logic.MMExportAction subBuilder = new global::Norvivio.Bl.Logic.MMExportAction();
          if (typeCase_ == TypeOneofCase.Export) {
            subBuilder.MergeFrom(Export);
          }
          input.ReadMessage(subBuilder);
          Export = subBuilder;
          break;
        }
        case 106: {
          global::Norvivio.Bl.Logic.SpecialAction subBuilder = new global::Norvivio.Bl.Logic.SpecialAction();
          if (typeCase_ == TypeOneofCase.Special) {
            subBuilder.MergeFrom(Special);
          }
          input.ReadMessage(subBuilder);
          Special = subBuilder;
          break;
        }
        case 114: {
          global::Norvivio.Bl.Logic.ReplicationAction subBuilder = new global::Norvivio.Bl.Logic.ReplicationAction();
          if (typeCase_ == TypeOneofCase.Replication) {
            subBuilder.MergeFrom(Replication);
          }
          input.ReadMessage(subBuilder);
          Replication = subBuilder;
          break;
        }
        case 122: {
          global::Norvivio.Bl.Logic.ServiceStateAction subBuilder = new global::Norvivio.Bl.Logic.ServiceStateAction();
          if (typeCase_ == TypeOneofCase.ServiceState) {
            subBuilder.MergeFrom(ServiceState);
          }
          input.ReadMessage(subBuilder);
          ServiceState = subBuilder;
          break;
        }
        // ReadTag yields the decoded tag value, so the two bytes 130, 1 arrive here as the single
        // value 130 for field 16.
        case 130: {
          global::Norvivio.Bl.Logic.WebQueryAction subBuilder = new global::Norvivio.Bl.Logic.WebQueryAction();
          if (typeCase_ == TypeOneofCase.WebQuery) {
            subBuilder.MergeFrom(WebQuery);
          }
          input.ReadMessage(subBuilder);
          WebQuery = subBuilder;
          break;
        }
        case 138: {
          global::Norvivio.Bl.Logic.RaiseAlertAction subBuilder = new global::Norvivio.Bl.Logic.RaiseAlertAction();
          if (typeCase_ == TypeOneofCase.RaiseAlert) {
            subBuilder.MergeFrom(RaiseAlert);
          }
          input.ReadMessage(subBuilder);
          RaiseAlert = subBuilder;
          break;
        }
        case 146: {
          global::Norvivio.Bl.Logic.ArmStateAction subBuilder = new global::Norvivio.Bl.Logic.ArmStateAction();
          if (typeCase_ == TypeOneofCase.ArmState) {
            subBuilder.MergeFrom(ArmState);
          }
          input.ReadMessage(subBuilder);
          ArmState = subBuilder;
          break;
        }
        case 154: {
          global::Norvivio.Bl.Logic.ConfigureAction subBuilder = new global::Norvivio.Bl.Logic.ConfigureAction();
          if (typeCase_ == TypeOneofCase.Configure) {
            subBuilder.MergeFrom(Configure);
          }
          input.ReadMessage(subBuilder);
          Configure = subBuilder;
          break;
        }
        case 162: {
          global::Norvivio.Bl.Logic.InvokeMacroAction subBuilder = new global::Norvivio.Bl.Logic.InvokeMacroAction();
          if (typeCase_ == TypeOneofCase.Macro) {
            subBuilder.MergeFrom(Macro);
          }
          input.ReadMessage(subBuilder);
          Macro = subBuilder;
          break;
        }
        case 170: {
          global::Norvivio.Bl.Logic.GroupAction subBuilder = new global::Norvivio.Bl.Logic.GroupAction();
          if (typeCase_ == TypeOneofCase.Group) {
            subBuilder.MergeFrom(Group);
          }
          input.ReadMessage(subBuilder);
          Group = subBuilder;
          break;
        }
        // Last declared case, field 22. Its tag 178 decodes from the bytes 178, 1, and it follows
        // the same merge-then-read steps as the cases above.
        case 178: {
          global::Norvivio.Bl.Logic.CloseAlertAction subBuilder = new global::Norvivio.Bl.Logic.CloseAlertAction();
          if (typeCase_ == TypeOneofCase.CloseAlert) {
            subBuilder.MergeFrom(CloseAlert);
          }
          input.ReadMessage(subBuilder);
          CloseAlert = subBuilder;
          break;
        }
      }
    }
  }

}

#endregion

}

#endregion Designer generated code

/*
 * Holds two 32-bit counts, for web and for mobile connections, as a protobuf message. WriteTo and
 * CalculateSize must agree byte for byte on what is emitted. The two MergeFrom overloads fold
 * either another instance or an encoded stream into this one. A count of 0 is never written, so
 * after a round trip a zero count and an absent count look the same. Tags that parsing does not
 * recognise are kept in _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Norvivio.Bl.Security {

  /// <summary>
  ///Restrictions on web and mobile connections
  ///</summary>
  public sealed class ConnectionRestrictions : pb::IMessage<ConnectionRestrictions> {
    /// <summary>
    /// One shared instance; its factory yields an empty message, which parsing then fills through
    /// MergeFrom(CodedInputStream).
    /// </summary>
    private static readonly pb::MessageParser<ConnectionRestrictions> _parser = new pb::MessageParser<ConnectionRestrictions>(() => new ConnectionRestrictions());
    private pb::UnknownFieldSet _unknownFields;

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pb::MessageParser<ConnectionRestrictions> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public static pbr::MessageDescriptor Descriptor {
      // Takes entry 1 of the security service descriptor's message list, so this index has to
      // follow that list's order. If it did not, reflection and JSON output would describe the
      // wrong type.
      get { return global::Norvivio.Bl.Security.SecurityServiceReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ConnectionRestrictions() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ConnectionRestrictions(ConnectionRestrictions other) : this() {
      // Both counts are value types, so assigning them gives the copy its own independent state.
      webCount_ = other.webCount_;
      mobileCount_ = other.mobileCount_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public ConnectionRestrictions Clone() {
      return new ConnectionRestrictions(this);
    }

    /// <summary>Field number for the "web_count" field.</summary>
    public const int WebCountFieldNumber = 1;
    private int webCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int WebCount {
      get { return webCount_; }
      set {
        webCount_ = value;
      }
    }

    /// <summary>Field number for the "mobile_count" field.</summary>
    public const int MobileCountFieldNumber = 2;
    private int mobileCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int MobileCount {
      get { return mobileCount_; }
      set {
        mobileCount_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override bool Equals(object other) {
      return Equals(other as ConnectionRestrictions);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public bool Equals(ConnectionRestrictions other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (WebCount != other.WebCount) return false;
      if (MobileCount != other.MobileCount) return false;
      // Unknown fields take part in equality, so two instances with equal counts but different
      // unread data compare unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only non-zero counts, the same defaults rule WriteTo follows. An
      // instance with both counts 0 and no unknown fields hashes to 1.
      int hash = 1;
      if (WebCount != 0) hash ^= WebCount.GetHashCode();
      if (MobileCount != 0) hash ^= MobileCount.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void WriteTo(pb::CodedOutputStream output) {
      if (WebCount != 0) {
        // Tag 8 is field 1 with the varint wire type, (1 << 3) | 0. Tag 16 below is field 2 built
        // the same way.
        output.WriteRawTag(8);
        output.WriteInt32(WebCount);
      }
      if (MobileCount != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MobileCount);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int CalculateSize() {
      int size = 0;
      if (WebCount != 0) {
        // One tag byte plus the varint length. WebCount 300 encodes as two bytes, giving 3. A
        // negative count is sign-extended to 10 bytes, giving 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WebCount);
      }
      if (MobileCount != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MobileCount);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(ConnectionRestrictions other) {
      if (other == null) {
        return;
      }
      // Only non-zero counts overwrite, so a merge can never reset a count back to 0.
      if (other.WebCount != 0) {
        WebCount = other.WebCount;
      }
      if (other.MobileCount != 0) {
        MobileCount = other.MobileCount;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public void MergeFrom(pb::CodedInputStream input) {
      uint tag;
      // ReadTag returns 0 at the end of input, which ends the loop. If a tag repeats, the later
      // value wins because each case simply assigns.
      while ((tag = input.ReadTag()) != 0) {
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is stored rather than dropped, so WriteTo re-emits it
            // after the two counts.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, input);
            break;
          case 8: {
            WebCount = input.ReadInt32();
            break;
          }
          case 16: {
            MobileCount = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code

/*
 * Holds four optional on/off switches for analytics (object detection, anomaly detection, PTZ
 * tracking and appearance) and reads and writes them in protobuf binary form. Alongside the
 * switches it keeps a bit mask recording which ones were explicitly set. Every getter consults
 * _hasBits0, so an unset switch reads as false, and every setter, including those reached while
 * parsing or merging, turns its bit on. Serialization, sizing, hashing and merging test the same
 * bits, so a switch is written, counted, hashed or copied only when present. Input fields that
 * match no known tag are kept in _unknownFields and written back after the known ones.
 */
using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;

namespace Pb.Metadata.Annex {
    public sealed class AnalyticsMode : pb::IMessage<AnalyticsMode>
        , pb::IBufferMessage
    {
        /// <summary>
        /// Shared parser whose factory creates an empty AnalyticsMode for each parse; exposed
        /// through Parser.
        /// </summary>
        private static readonly pb::MessageParser<AnalyticsMode> _parser = new pb::MessageParser<AnalyticsMode>(() => new AnalyticsMode());
        /// <summary>
        /// Value the getters return while the matching presence bit is clear; all four are false,
        /// so an unset switch and one explicitly set to false read the same.
        /// </summary>
        private static readonly bool IsObjectDetectionEnabledDefaultValue = false;
        private static readonly bool IsAnomalyDetectionEnabledDefaultValue = false;
        private static readonly bool IsPtzTrackingDefaultValue = false;
        private static readonly bool IsAppearanceEnabledDefaultValue = false;

        /// <summary>
        /// Holds input fields that match none of the four known tags; it stays null until one
        /// arrives, which is why each use checks for null first.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;
        /// <summary>
        /// Presence mask with bit 1 for object detection, 2 for anomaly detection, 4 for PTZ
        /// tracking and 8 for appearance; setting only IsPtzTracking and IsAppearanceEnabled leaves
        /// it at 12.
        /// </summary>
        private int _hasBits0;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<AnalyticsMode> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
            // Takes entry 9 from the message list of the AnnexMetadataReflection file descriptor,
            // so this index has to keep pointing at AnalyticsMode.
            get { return global::Pb.Metadata.Annex.AnnexMetadataReflection.Descriptor.MessageTypes[9]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
            get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AnalyticsMode() {
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AnalyticsMode(AnalyticsMode other) : this() {
            // Presence bits are copied along with the values so the copy reports the same Has
            // results and serializes the same fields.
            _hasBits0 = other._hasBits0;
            isObjectDetectionEnabled_ = other.isObjectDetectionEnabled_;
            isAnomalyDetectionEnabled_ = other.isAnomalyDetectionEnabled_;
            isPtzTracking_ = other.isPtzTracking_;
            isAppearanceEnabled_ = other.isAppearanceEnabled_;
            // Unknown fields are taken through UnknownFieldSet.Clone instead of assigning the
            // reference.
            _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public AnalyticsMode Clone() {
            // Clone relies entirely on the copy constructor, so a new field has to be copied there
            // as well.
            return new AnalyticsMode(this);
        }

        /// <summary>Field number for the "isObjectDetection_enabled" field.</summary>
        public const int IsObjectDetectionEnabledFieldNumber = 1;
        private bool isObjectDetectionEnabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsObjectDetectionEnabled {
            // Returns the stored value only while bit 1 is set, otherwise false, even if a true
            // was stored before ClearIsObjectDetectionEnabled.
            get { if ((_hasBits0 & 1) != 0) { return isObjectDetectionEnabled_; } else { return IsObjectDetectionEnabledDefaultValue; } }
            set {
                // Assigning any value, false included, marks the field present, so it is then
                // written on serialization.
                _hasBits0 |= 1;
                isObjectDetectionEnabled_ = value;
            }
        }
        /// <summary>Gets whether the "isObjectDetection_enabled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsObjectDetectionEnabled {
            get { return (_hasBits0 & 1) != 0; }
        }
        /// <summary>Clears the value of the "isObjectDetection_enabled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsObjectDetectionEnabled() {
            // Only the presence bit is cleared; the stored value stays but is hidden by the getter
            // and replaced by the next set.
            _hasBits0 &= ~1;
        }

        /// <summary>Field number for the "isAnomalyDetection_enabled" field.</summary>
        public const int IsAnomalyDetectionEnabledFieldNumber = 2;
        private bool isAnomalyDetectionEnabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsAnomalyDetectionEnabled {
            // Same presence rule as IsObjectDetectionEnabled, using bit 2.
            get { if ((_hasBits0 & 2) != 0) { return isAnomalyDetectionEnabled_; } else { return IsAnomalyDetectionEnabledDefaultValue; } }
            set {
                _hasBits0 |= 2;
                isAnomalyDetectionEnabled_ = value;
            }
        }
        /// <summary>Gets whether the "isAnomalyDetection_enabled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsAnomalyDetectionEnabled {
            get { return (_hasBits0 & 2) != 0; }
        }
        /// <summary>Clears the value of the "isAnomalyDetection_enabled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsAnomalyDetectionEnabled() {
            _hasBits0 &= ~2;
        }

        /// <summary>Field number for the "isPtzTracking" field.</summary>
        public const int IsPtzTrackingFieldNumber = 3;
        private bool isPtzTracking_;
        /// <summary>
        /// Toggles PTZ tracking for the camera
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsPtzTracking {
            // Same presence rule as the other switches, using bit 4.
            get { if ((_hasBits0 & 4) != 0) { return isPtzTracking_; } else { return IsPtzTrackingDefaultValue; } }
            set {
                _hasBits0 |= 4;
                isPtzTracking_ = value;
            }
        }
        /// <summary>Gets whether the "isPtzTracking" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsPtzTracking {
            get { return (_hasBits0 & 4) != 0; }
        }
        /// <summary>Clears the value of the "isPtzTracking" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsPtzTracking() {
            _hasBits0 &= ~4;
        }

        /// <summary>Field number for the "isAppearance_enabled" field.</summary>
        public const int IsAppearanceEnabledFieldNumber = 4;
        private bool isAppearanceEnabled_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool IsAppearanceEnabled {
            // Same presence rule as the other switches, using bit 8.
            get { if ((_hasBits0 & 8) != 0) { return isAppearanceEnabled_; } else { return IsAppearanceEnabledDefaultValue; } }
            set {
                _hasBits0 |= 8;
                isAppearanceEnabled_ = value;
            }
        }
        /// <summary>Gets whether the "isAppearance_enabled" field is set</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool HasIsAppearanceEnabled {
            get { return (_hasBits0 & 8) != 0; }
        }
        /// <summary>Clears the value of the "isAppearance_enabled" field</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void ClearIsAppearanceEnabled() {
            _hasBits0 &= ~8;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
            // Anything that is not an AnalyticsMode, null included, becomes null through the as
            // cast and so compares unequal.
            return Equals(other as AnalyticsMode);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(AnalyticsMode other) {
            if (ReferenceEquals(other, null)) {
                return false;
            }
            if (ReferenceEquals(other, this)) {
                return true;
            }
            // Compares through the getters, so an unset switch equals one explicitly set to false;
            // presence itself is not compared.
            if (IsObjectDetectionEnabled != other.IsObjectDetectionEnabled) return false;
            if (IsAnomalyDetectionEnabled != other.IsAnomalyDetectionEnabled) return false;
            if (IsPtzTracking != other.IsPtzTracking) return false;
            if (IsAppearanceEnabled != other.IsAppearanceEnabled) return false;
            // Unknown fields also take part, so messages with equal switches but different
            // unrecognised data are unequal.
            return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
            int hash = 1;
            // Only present switches are mixed in; because false hashes to 0, a switch set to false
            // leaves the hash at 1 just as an unset one does, which keeps hashing consistent with
            // Equals.
            if (HasIsObjectDetectionEnabled) hash ^= IsObjectDetectionEnabled.GetHashCode();
            if (HasIsAnomalyDetectionEnabled) hash ^= IsAnomalyDetectionEnabled.GetHashCode();
            if (HasIsPtzTracking) hash ^= IsPtzTracking.GetHashCode();
            if (HasIsAppearanceEnabled) hash ^= IsAppearanceEnabled.GetHashCode();
            if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
            }
            return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override string ToString() {
            // Produces the protobuf library's JSON-style diagnostic text.
            return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void WriteTo(pb::CodedOutputStream output) {
            // WriteRawMessage passes control to InternalWriteTo below.
            output.WriteRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
            // Each present switch is written as a one-byte tag, (field number << 3) with varint
            // wire type 0, followed by the bool; fields 1 to 4 give tags 8, 16, 24 and 32.
            if (HasIsObjectDetectionEnabled) {
                output.WriteRawTag(8);
                output.WriteBool(IsObjectDetectionEnabled);
            }
            if (HasIsAnomalyDetectionEnabled) {
                output.WriteRawTag(16);
                output.WriteBool(IsAnomalyDetectionEnabled);
            }
            if (HasIsPtzTracking) {
                output.WriteRawTag(24);
                output.WriteBool(IsPtzTracking);
            }
            if (HasIsAppearanceEnabled) {
                output.WriteRawTag(32);
                output.WriteBool(IsAppearanceEnabled);
            }
            // Unrecognised fields kept from parsing are written after the known ones so they
            // survive a read and write round trip.
            if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
            int size = 0;
            if (HasIsObjectDetectionEnabled) {
                // One tag byte plus one byte for the bool varint; with all four switches present
                // the known fields take 8 bytes, which has to match what InternalWriteTo emits.
                size += 1 + 1;
            }
            if (HasIsAnomalyDetectionEnabled) {
                size += 1 + 1;
            }
            if (HasIsPtzTracking) {
                size += 1 + 1;
            }
            if (HasIsAppearanceEnabled) {
                size += 1 + 1;
            }
            if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
            }
            return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(AnalyticsMode other) {
            // A null source is ignored rather than rejected.
            if (other == null) {
                return;
            }
            // Only switches present in other are copied, so a set value here is never reset by an
            // unset one there; assigning through the property also turns on this message's bit.
            if (other.HasIsObjectDetectionEnabled) {
                IsObjectDetectionEnabled = other.IsObjectDetectionEnabled;
            }
            if (other.HasIsAnomalyDetectionEnabled) {
                IsAnomalyDetectionEnabled = other.IsAnomalyDetectionEnabled;
            }
            if (other.HasIsPtzTracking) {
                IsPtzTracking = other.IsPtzTracking;
            }
            if (other.HasIsAppearanceEnabled) {
                IsAppearanceEnabled = other.IsAppearanceEnabled;
            }
            // Unknown fields of both messages are combined rather than replaced.
            _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(pb::CodedInputStream input) {
            // ReadRawMessage drives InternalMergeFrom below; values already held remain unless the
            // input carries them.
            input.ReadRawMessage(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
            uint tag;
            // Reads tags until ReadTag returns 0, which marks the end of the input being parsed.
            while ((tag = input.ReadTag()) != 0) {
            switch(tag) {
                    default:
                        // Any other tag is stored as an unknown field instead of failing,
                        // including a known field number sent with another wire type, such as tag
                        // 10 for field 1.
                        _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                        break;
                    case 8: {
                        // If a tag appears more than once, the last value read wins, because each
                        // read simply assigns through the setter.
                        IsObjectDetectionEnabled = input.ReadBool();
                        break;
                    }
                    case 16: {
                        IsAnomalyDetectionEnabled = input.ReadBool();
                        break;
                    }
                    case 24: {
                        IsPtzTracking = input.ReadBool();
                        break;
                    }
                    case 32: {
                        IsAppearanceEnabled = input.ReadBool();
                        break;
                    }
                }
            }
        }

    }
}

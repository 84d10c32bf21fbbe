/*
 * Defines two protobuf message classes for map drawing. The first is a colour with four optional
 * float channels. The second is a map object holding an id, a name, a label flag, a geometry, a
 * size enum and a colour, and it also accepts extensions. Each class records which fields are
 * present, using bit flags for scalars and null for strings and submessages, and only present
 * fields are hashed, written, sized and merged. Writing and parsing go through the Google.Protobuf
 * streams, which call back into InternalWriteTo and InternalMergeFrom, so CalculateSize must count
 * exactly the bytes InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;

namespace Pb.CmnSys.Maps;

#region Messages
public sealed partial class MapObjectColour :
    pb::IMessage<MapObjectColour>,
    pb::IBufferMessage

{
    /// <summary>
    /// Shared static parser; its factory builds a fresh empty MapObjectColour for each parse, which
    /// InternalMergeFrom then fills.
    /// </summary>
    static readonly pb::MessageParser<MapObjectColour> _parser =
        new pb::MessageParser<MapObjectColour>(() => new MapObjectColour());
    /// <summary>
    /// Stays null until a parse or merge meets a field this class does not know; every use either
    /// checks for null or passes it to a static helper that accepts null.
    /// </summary>
    pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Presence flags: bit 1 is A, 2 is R, 4 is G, 8 is B. Only these bits decide whether a channel
    /// is present; the backing float is kept even after a clear.
    /// </summary>
    private int _hasBits0;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MapObjectColour> Parser => _parser;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor => CmnSysMapsReflection.Descriptor.MessageTypes[5];

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;


    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObjectColour()
    {
    }


    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObjectColour(MapObjectColour other) : this()
    {
        // Presence bits are copied along with the values so the copy reports the same Has* results
        // and writes the same fields.
        _hasBits0 = other._hasBits0;
        a_ = other.a_;
        r_ = other.r_;
        g_ = other.g_;
        b_ = other.b_;
        // Unknown fields are cloned rather than shared, so merging into the copy leaves the source
        // untouched.
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObjectColour Clone()
    {
        return new MapObjectColour(this);
    }

    /// <summary>Field number for the "a" field.</summary>
    public const int AFieldNumber = 1;
    private static readonly float ADefaultValue = default(float);

    private float a_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float A
    {
        // Example: after A = 0.5 and then ClearA(), a_ still holds 0.5 but bit 1 is off, so the
        // getter returns 0.
        get => (_hasBits0 & 1) != 0 ? a_ : ADefaultValue;
        set
        {
            // Assigning any value, even 0, marks the channel present, so it will be written and
            // counted in the size.
            _hasBits0 |= 1;
            a_ = value;
        }
    }

    /// <summary>Gets whether the "a" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasA => (_hasBits0 & 1) != 0;

    /// <summary>Clears the value of the "a" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearA()
    {
        // ~1 clears only the A bit and leaves R, G and B as they are.
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "r" field.</summary>
    public const int RFieldNumber = 2;
    private static readonly float RDefaultValue = default(float);

    private float r_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float R
    {
        get => (_hasBits0 & 2) != 0 ? r_ : RDefaultValue;
        set
        {
            _hasBits0 |= 2;
            r_ = value;
        }
    }

    /// <summary>Gets whether the "r" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasR => (_hasBits0 & 2) != 0;

    /// <summary>Clears the value of the "r" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearR()
    {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "g" field.</summary>
    public const int GFieldNumber = 3;
    private static readonly float GDefaultValue = default(float);

    private float g_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float G
    {
        get => (_hasBits0 & 4) != 0 ? g_ : GDefaultValue;
        set
        {
            _hasBits0 |= 4;
            g_ = value;
        }
    }

    /// <summary>Gets whether the "g" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasG => (_hasBits0 & 4) != 0;

    /// <summary>Clears the value of the "g" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearG()
    {
        _hasBits0 &= ~4;
    }

    /// <summary>Field number for the "b" field.</summary>
    public const int BFieldNumber = 4;
    private static readonly float BDefaultValue = default(float);

    private float b_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float B
    {
        get => (_hasBits0 & 8) != 0 ? b_ : BDefaultValue;
        set
        {
            _hasBits0 |= 8;
            b_ = value;
        }
    }

    /// <summary>Gets whether the "b" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasB => (_hasBits0 & 8) != 0;

    /// <summary>Clears the value of the "b" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearB()
    {
        _hasBits0 &= ~8;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as MapObjectColour);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MapObjectColour other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Channels are compared by bit pattern, so two NaNs with the same bits are equal while 0.0
        // and -0.0 are not; an unset channel compares as its default 0.
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(A, other.A)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(R, other.R)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(G, other.G)) return false;
        if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(B, other.B)) return false;
        // Retained unknown fields also take part, so two colours with equal channels but different
        // unknown data are not equal.
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        // Starts at 1 and XORs in the hash of each present channel only, so the result does not
        // depend on the order of the checks.
        var hash = 1;
        if (HasA) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(A);
        if (HasR) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(R);
        if (HasG) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(G);
        if (HasB) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(B);
        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }

        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // Present channels are written in ascending field-number order, then any retained unknown
        // data.
        if (HasA)
        {
            // Tag 13 is field 1 shifted left by three with wire type 5 (32-bit fixed); 21, 29 and
            // 37 follow the same rule for fields 2, 3 and 4.
            output.WriteRawTag(13);
            output.WriteFloat(A);
        }

        if (HasR)
        {
            output.WriteRawTag(21);
            output.WriteFloat(R);
        }

        if (HasG)
        {
            output.WriteRawTag(29);
            output.WriteFloat(G);
        }

        if (HasB)
        {
            output.WriteRawTag(37);
            output.WriteFloat(B);
        }

        if (_unknownFields != null)
        {
            // Writing the retained unknown fields last lets data this class does not understand
            // pass through a parse and re-serialize.
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (HasA)
        {
            // One tag byte plus a 4-byte little-endian float; with all four channels set the size
            // is 20 bytes plus any unknown data.
            size += 1 + 4;
        }

        if (HasR)
        {
            size += 1 + 4;
        }

        if (HasG)
        {
            size += 1 + 4;
        }

        if (HasB)
        {
            size += 1 + 4;
        }

        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MapObjectColour other)
    {
        // Merging null is a no-op rather than an error.
        if (other == null)
        {
            return;
        }

        if (other.HasA)
        {
            // Only channels present in the source are copied, so an unset channel in other never
            // overwrites a value here; the setter also sets the presence bit.
            A = other.A;
        }

        if (other.HasR)
        {
            R = other.R;
        }

        if (other.HasG)
        {
            G = other.G;
        }

        if (other.HasB)
        {
            B = other.B;
        }

        // Unknown fields from the source are appended to this message's set, which is created if
        // it was null.
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        // ReadRawMessage sets up a parse context and calls back into InternalMergeFrom below.
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        // ReadTag returns 0 at the end of the input or at the end of the current length-limited
        // submessage, which ends the loop.
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // Any tag not matched below is kept as unknown data. This includes a known
                    // field number sent with another wire type, such as field 1 as a varint (tag
                    // 8).
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 13:
                {
                    // If a channel occurs more than once, the last value read wins.
                    A = input.ReadFloat();
                    break;
                }

                case 21:
                {
                    R = input.ReadFloat();
                    break;
                }

                case 29:
                {
                    G = input.ReadFloat();
                    break;
                }

                case 37:
                {
                    B = input.ReadFloat();
                    break;
                }
            }
        }
    }
}

public sealed partial class MapObject :
    pb::IExtendableMessage<MapObject>,
    pb::IBufferMessage

{
    /// <summary>
    /// Shared static parser; each parse starts from a new empty MapObject.
    /// </summary>
    static readonly pb::MessageParser<MapObject> _parser = new pb::MessageParser<MapObject>(() => new MapObject());
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Stays null until an extension is set, merged or parsed; the ExtensionSet helpers take it by
    /// ref so they can create it when needed.
    /// </summary>
    private pb::ExtensionSet<MapObject> _extensions;
    /// <summary>
    /// Presence flags: bit 1 is ShowLabel and bit 2 is Size. Gid, Geometry and Colour use null for
    /// presence instead, and Name uses a null string.
    /// </summary>
    private int _hasBits0;

    private pb::ExtensionSet<MapObject> _Extensions => _extensions;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MapObject> Parser => _parser;

    /// <summary>
    /// Picks entry 6 of the file descriptor's message list, right after MapObjectColour.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor => CmnSysMapsReflection.Descriptor.MessageTypes[6];

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor => Descriptor;


    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObject()
    {
    }


    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObject(MapObject other) : this()
    {
        _hasBits0 = other._hasBits0;
        // Submessages are deep-cloned, so editing the copy's Gid, Geometry or Colour does not
        // change the original; the name string is immutable and can be shared.
        gid_ = other.gid_ != null ? other.gid_.Clone() : null;
        name_ = other.name_;
        showLabel_ = other.showLabel_;
        geometry_ = other.geometry_ != null ? other.geometry_.Clone() : null;
        size_ = other.size_;
        colour_ = other.colour_ != null ? other.colour_.Clone() : null;
        _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        // Extensions are cloned as well, so extension values set on the copy stay separate.
        _extensions = pb::ExtensionSet.Clone(other._extensions);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObject Clone()
    {
        return new MapObject(this);
    }

    /// <summary>Field number for the "gid" field.</summary>
    public const int GidFieldNumber = 1;
    private Gid gid_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Gid Gid
    {
        // No presence bit here; null means absent, and assigning null clears the field.
        get => gid_;
        set
        {
            gid_ = value;
        }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    private static readonly string NameDefaultValue = "";

    private string name_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name
    {
        // Never returns null; an unset name reads as an empty string, so use HasName to tell unset
        // from set-to-empty.
        get => name_ ?? NameDefaultValue;
        set
        {
            // Null is rejected with an ArgumentNullException, so ClearName is the only way to
            // unset the name.
            name_ = pb::ProtoPreconditions.CheckNotNull(value, nameof(value));
        }
    }

    /// <summary>Gets whether the "name" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasName => name_ != null;

    /// <summary>Clears the value of the "name" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearName()
    {
        name_ = null;
    }

    /// <summary>Field number for the "showLabel" field.</summary>
    public const int ShowLabelFieldNumber = 3;
    private static readonly bool ShowLabelDefaultValue = default(bool);

    private bool showLabel_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ShowLabel
    {
        // The same pattern as the colour channels: the stored value counts only while bit 1 is
        // set.
        get => (_hasBits0 & 1) != 0 ? showLabel_ : ShowLabelDefaultValue;
        set
        {
            _hasBits0 |= 1;
            showLabel_ = value;
        }
    }

    /// <summary>Gets whether the "showLabel" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasShowLabel => (_hasBits0 & 1) != 0;

    /// <summary>Clears the value of the "showLabel" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearShowLabel()
    {
        _hasBits0 &= ~1;
    }

    /// <summary>Field number for the "geometry" field.</summary>
    public const int GeometryFieldNumber = 4;
    private MapGeometry geometry_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapGeometry Geometry
    {
        get => geometry_;
        set
        {
            geometry_ = value;
        }
    }

    /// <summary>Field number for the "size" field.</summary>
    public const int SizeFieldNumber = 5;
    /// <summary>
    /// An unset size reads as MapObjectSize.Undefined.
    /// </summary>
    private static readonly global::Pb.CmnSys.Maps.MapObjectSize SizeDefaultValue =
        global::Pb.CmnSys.Maps.MapObjectSize.Undefined;

    private global::Pb.CmnSys.Maps.MapObjectSize size_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Pb.CmnSys.Maps.MapObjectSize Size
    {
        // While bit 2 is off, the getter returns Undefined whatever size_ holds.
        get => (((_hasBits0 & 2) != 0) ? size_ : SizeDefaultValue);
        set
        {
            _hasBits0 |= 2;
            size_ = value;
        }
    }

    /// <summary>Gets whether the "size" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasSize => (_hasBits0 & 2) != 0;

    /// <summary>Clears the value of the "size" field</summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearSize()
    {
        _hasBits0 &= ~2;
    }

    /// <summary>Field number for the "colour" field.</summary>
    public const int ColourFieldNumber = 6;
    private MapObjectColour colour_;

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MapObjectColour Colour
    {
        get => colour_;
        set
        {
            colour_ = value;
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other)
    {
        return Equals(other as MapObject);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MapObject other)
    {
        if (ReferenceEquals(other, null)) return false;
        if (ReferenceEquals(other, this)) return true;
        // Uses the static object.Equals: two null Gids are equal, and one null against a set Gid
        // is not.
        if (!Equals(Gid, other.Gid)) return false;
        // Compared through the getter, so an unset name and an empty name are treated as equal
        // here.
        if (Name != other.Name) return false;
        if (ShowLabel != other.ShowLabel) return false;
        if (!Equals(Geometry, other.Geometry)) return false;
        if (Size != other.Size) return false;
        if (!Equals(Colour, other.Colour)) return false;
        // Extension values and retained unknown fields both affect equality.
        if (!Equals(_extensions, other._extensions)) return false;
        return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode()
    {
        var hash = 1;
        // Each field is XORed in only when present: non-null for submessages, a set bit or
        // non-null string for the others.
        if (gid_ != null) hash ^= Gid.GetHashCode();
        if (HasName) hash ^= Name.GetHashCode();
        if (HasShowLabel) hash ^= ShowLabel.GetHashCode();
        if (geometry_ != null) hash ^= Geometry.GetHashCode();
        if (HasSize) hash ^= Size.GetHashCode();
        if (colour_ != null) hash ^= Colour.GetHashCode();
        if (_extensions != null)
        {
            hash ^= _extensions.GetHashCode();
        }

        if (_unknownFields != null)
        {
            hash ^= _unknownFields.GetHashCode();
        }

        return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString()
    {
        return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output)
    {
        output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output)
    {
        // Fields are written in ascending field-number order, followed by extensions and then
        // unknown fields.
        if (gid_ != null)
        {
            // Tag 10 is field 1 with wire type 2 (length-delimited); WriteMessage writes the
            // body's length and then the body.
            output.WriteRawTag(10);
            output.WriteMessage(Gid);
        }

        if (HasName)
        {
            output.WriteRawTag(18);
            output.WriteString(Name);
        }

        if (HasShowLabel)
        {
            // Tag 24 is field 3 with wire type 0 (varint), used for the bool.
            output.WriteRawTag(24);
            output.WriteBool(ShowLabel);
        }

        if (geometry_ != null)
        {
            output.WriteRawTag(34);
            output.WriteMessage(Geometry);
        }

        if (HasSize)
        {
            output.WriteRawTag(40);
            // The enum goes out as its int value in varint form; a negative value would take ten
            // bytes, which ComputeEnumSize also counts.
            output.WriteEnum((int)Size);
        }

        if (colour_ != null)
        {
            output.WriteRawTag(50);
            output.WriteMessage(Colour);
        }

        if (_extensions != null)
        {
            _extensions.WriteTo(ref output);
        }

        if (_unknownFields != null)
        {
            _unknownFields.WriteTo(ref output);
        }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize()
    {
        var size = 0;
        if (gid_ != null)
        {
            // One tag byte plus the length prefix and body from ComputeMessageSize. Example: a Gid
            // whose body is 5 bytes adds 1 + 1 + 5 = 7.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gid);
        }

        if (HasName)
        {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
        }

        if (HasShowLabel)
        {
            // One tag byte plus a single varint byte for true or false.
            size += 1 + 1;
        }

        if (geometry_ != null)
        {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Geometry);
        }

        if (HasSize)
        {
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int)Size);
        }

        if (colour_ != null)
        {
            // Example: a Colour with only A and R set has a 10-byte body, so this adds 1 + 1 + 10
            // = 12.
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(Colour);
        }

        if (_extensions != null)
        {
            size += _extensions.CalculateSize();
        }

        if (_unknownFields != null)
        {
            size += _unknownFields.CalculateSize();
        }

        return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MapObject other)
    {
        if (other == null)
        {
            return;
        }

        // Submessages merge field by field instead of being replaced. If this Colour has A = 1 and
        // other's has R = 2, the result holds both.
        if (other.gid_ != null)
        {
            if (gid_ == null)
            {
                // An empty target is created first so the recursive merge has something to fill.
                Gid = new global::Pb.CmnSys.Gid();
            }

            Gid.MergeFrom(other.Gid);
        }

        if (other.HasName)
        {
            Name = other.Name;
        }

        if (other.HasShowLabel)
        {
            ShowLabel = other.ShowLabel;
        }

        if (other.geometry_ != null)
        {
            if (geometry_ == null)
            {
                Geometry = new global::Pb.CmnSys.Maps.MapGeometry();
            }

            Geometry.MergeFrom(other.Geometry);
        }

        if (other.HasSize)
        {
            Size = other.Size;
        }

        if (other.colour_ != null)
        {
            if (colour_ == null)
            {
                Colour = new global::Pb.CmnSys.Maps.MapObjectColour();
            }

            Colour.MergeFrom(other.Colour);
        }

        // Takes _extensions by ref so it can be created when the source has extensions and this
        // message has none.
        pb::ExtensionSet.MergeFrom(ref _extensions, other._extensions);
        _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input)
    {
        input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input)
    {
        uint tag;
        while ((tag = input.ReadTag()) != 0)
        {
            switch (tag)
            {
                default:
                    // Extensions get the first chance at an unmatched tag; continue moves on to
                    // the next tag so a consumed field is not also stored as unknown.
                    if (pb::ExtensionSet.TryMergeFieldFrom(ref _extensions, ref input))
                    {
                        continue;
                    }

                    // Tags that no registered extension claims are kept as unknown data.
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                case 10:
                {
                    // An existing Gid is reused, so a repeated field 1 merges into the same
                    // instance rather than replacing it.
                    if (gid_ == null)
                    {
                        Gid = new global::Pb.CmnSys.Gid();
                    }

                    input.ReadMessage(Gid);
                    break;
                }

                case 18:
                {
                    // A repeated name field is not merged; the last string read wins.
                    Name = input.ReadString();
                    break;
                }

                case 24:
                {
                    ShowLabel = input.ReadBool();
                    break;
                }

                case 34:
                {
                    // A repeated field 4 is merged into the same Geometry instance.
                    if (geometry_ == null)
                    {
                        Geometry = new global::Pb.CmnSys.Maps.MapGeometry();
                    }

                    input.ReadMessage(Geometry);
                    break;
                }

                case 40:
                {
                    // The raw int is cast straight to the enum, so a number with no named member
                    // is kept as that number and written back unchanged.
                    Size = (global::Pb.CmnSys.Maps.MapObjectSize)input.ReadEnum();
                    break;
                }

                case 50:
                {
                    // A repeated field 6 is merged into the same Colour, following the rule for
                    // Gid and Geometry.
                    if (colour_ == null)
                    {
                        Colour = new global::Pb.CmnSys.Maps.MapObjectColour();
                    }

                    input.ReadMessage(Colour);
                    break;
                }
            }
        }
    }

    public TValue GetExtension<TValue>(pb::Extension<MapObject, TValue> extension)
    {
        // Reads a single extension value through the shared extension set, passing _extensions by
        // ref so the helper can work while it is still null.
        return pb::ExtensionSet.Get(ref _extensions, extension);
    }

    public pbc::RepeatedField<TValue> GetExtension<TValue>(pb::RepeatedExtension<MapObject, TValue> extension)
    {
        return pb::ExtensionSet.Get(ref _extensions, extension);
    }

    public pbc::RepeatedField<TValue> GetOrInitializeExtension<TValue>(pb::RepeatedExtension<MapObject, TValue>
        extension)
    {
        // If the repeated extension is absent, it is created and stored in the set, so items added
        // to the returned list stay in the message.
        return pb::ExtensionSet.GetOrInitialize(ref _extensions, extension);
    }

    public void SetExtension<TValue>(pb::Extension<MapObject, TValue> extension, TValue value)
    {
        // Setting an extension may create _extensions, and the value is then written, sized,
        // merged and compared with the regular fields.
        pb::ExtensionSet.Set(ref _extensions, extension, value);
    }

    public bool HasExtension<TValue>(pb::Extension<MapObject, TValue> extension)
    {
        // Reports whether the extension has a value in this message's extension set.
        return pb::ExtensionSet.Has(ref _extensions, extension);
    }

    public void ClearExtension<TValue>(pb::Extension<MapObject, TValue> extension)
    {
        // After clearing, HasExtension returns false and the extension is no longer serialized.
        pb::ExtensionSet.Clear(ref _extensions, extension);
    }

    public void ClearExtension<TValue>(pb::RepeatedExtension<MapObject, TValue> extension)
    {
        pb::ExtensionSet.Clear(ref _extensions, extension);
    }

    partial void OnConstruction();
  
  }

#endregion
#endregion

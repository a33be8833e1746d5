/*
 * Encodes and decodes twelve message, data and enum types in the protocol buffer wire format
 * through protobuf-net's TypeModel hooks. TypeModel asks GetKeyImpl for a type's key, which is its
 * position in knownTypes, then hands that key to Serialize or Deserialize. Their switches cast the
 * object and call the matching private Write or Read overload. Each message Write emits its fields
 * in ascending field-number order and ends by re-emitting stored extension data. Each message Read
 * loops over field headers until the current message or sub-item ends, creating its target on the
 * first field or merging into an instance passed in, while SampleEcho frames its nested
 * NestMessage and SampleData values as sub-items around recursive calls.
 */
#pragma warning disable CS1591, CS0612, NU1608
namespace Schema.Unity
{
    using System.Collections.Generic;
    using global::ProtoBuf;
    using global::ProtoBuf.Meta;

    /// <summary>
    /// Sealed TypeModel whose keys 0 to 11 are the indexes of knownTypes. Every private Write/Read
    /// overload is picked at compile time by its parameter type, so the recursive calls inside
    /// SampleEcho reach the NestMessage or SampleData overload without going back through the key
    /// switches.
    /// </summary>
    public sealed class Serializer : TypeModel
    {
        /// <summary>
        /// Writes Key as field 1 and IV as field 2, each as a length-prefixed byte block. A null
        /// array omits its field entirely, while an empty array is still written as a header
        /// followed by length 0.
        /// </summary>
        private static void Write(Message.Module.Authentication.Encript obj, ProtoWriter writer)
        {
            // Only the exact type passes; an instance of any subclass makes ThrowUnexpectedSubtype
            // throw before anything is written.
            if(obj.GetType() != typeof(global::Message.Module.Authentication.Encript)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Authentication.Encript), obj.GetType());
            {
                byte[] __typed_value = obj.Key;
                if (__typed_value != null)
                {
                    // Field 1 with WireType.String gives the tag (1 << 3) | 2 = 10, followed by
                    // the varint length and then the raw bytes.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(__typed_value, writer);
                }
            }
            {
                byte[] __typed_value = obj.IV;
                if (__typed_value != null)
                {
                    // Same framing under field 2, whose tag is (2 << 3) | 2 = 18.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(__typed_value, writer);
                }
            }
            // Re-emits fields that an earlier Read stored through AppendExtensionData because
            // their numbers were not recognised, so unknown fields survive a read-then-write round
            // trip.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges into obj when one is supplied, otherwise builds a new Encript. The loop stops
        /// when ReadFieldHeader returns 0, which marks the end of the stream or of the enclosing
        /// sub-item.
        /// </summary>
        private static Message.Module.Authentication.Encript Read(Message.Module.Authentication.Encript obj, ProtoReader reader)
        {
            int field;
            // ReadFieldHeader also records the field's wire type, which the following ReadInt32,
            // ReadInt64 or AppendBytes call uses to decode the value.
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, and
                        // NoteObject registers it with the reader as the object under
                        // construction.
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.Encript(), reader);
                        {
                            byte[] oldVal = obj.Key;
                            // AppendBytes concatenates the incoming block onto oldVal. Merging
                            // into an instance whose Key already holds 4 bytes and reading 4 more
                            // leaves 8, and a stream that repeats field 1 likewise joins both
                            // blocks.
                            byte[] newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, reader);
                            // A null result leaves the existing Key untouched.
                            if (newVal != null) obj.Key = newVal;
                        }
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.Encript(), reader);
                        {
                            byte[] oldVal = obj.IV;
                            byte[] newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, reader);
                            if (newVal != null) obj.IV = newVal;
                        }
                        break;
                    }
                default:
                    // Unknown field numbers are not discarded: AppendExtensionData copies the raw
                    // field into obj's extension store, so the matching Write can reproduce it.
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.Encript(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // A message with no fields at all still yields a fresh Encript, so this overload never
            // returns null.
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.Encript(), reader);
            return obj;
        }

        /// <summary>
        /// Value1 is always written as field 1, even when 0. Ret is written as field 2 only when it
        /// differs from Failed, so a Failed result travels as an absent field.
        /// </summary>
        private static void Write(Message.Module.Authentication.SampleChat obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Authentication.SampleChat)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Authentication.SampleChat), obj.GetType());
            {
                
                // Under the protobuf varint rules WriteInt32 sign-extends negatives to 64 bits, so
                // Value1 = -1 takes ten bytes after the one-byte tag 8.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Value1, writer);
            }
            {
                Message.Module.Authentication.SampleChat.Result __enum_value = obj.Ret;
                // Failed is treated as the default and skipped; a reader then sees no field 2 and
                // keeps whatever Ret the new instance starts with.
                if (__enum_value != global::Message.Module.Authentication.SampleChat.Result.Failed)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    // Enum members are mapped to explicit wire numbers rather than their CLR
                    // values, so Complete goes out as 2. Any value outside the two named members
                    // reaches ThrowEnumException.
                    switch(__enum_value)
                    {
                        case global::Message.Module.Authentication.SampleChat.Result.Failed :
                            ProtoWriter.WriteInt32(1, writer); break;
                        case global::Message.Module.Authentication.SampleChat.Result.Complete :
                            ProtoWriter.WriteInt32(2, writer); break;
                        default:
                            ProtoWriter.ThrowEnumException(writer, __enum_value); break;
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Field 1 overwrites Value1, and field 2 decodes its wire number back through the same 1/2
        /// table that Write uses.
        /// </summary>
        private static Message.Module.Authentication.SampleChat Read(Message.Module.Authentication.SampleChat obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleChat(), reader);

                        // Scalar fields follow last-one-wins: if field 1 appears twice, the second
                        // value replaces the first.
                        obj.Value1 = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleChat(), reader);
                        int __enum_value = reader.ReadInt32();
                        Message.Module.Authentication.SampleChat.Result __typed_enum_value;
                        // Wire 1 becomes Failed and 2 becomes Complete. Any other number, such as
                        // 3, throws through ThrowEnumException instead of storing an undefined
                        // enum value.
                        switch(__enum_value)
                        {
                            case 1:
                                __typed_enum_value = global::Message.Module.Authentication.SampleChat.Result.Failed; break;
                            case 2:
                                __typed_enum_value = global::Message.Module.Authentication.SampleChat.Result.Complete; break;
                            default:
                                // This assignment satisfies the compiler's definite-assignment
                                // check before ThrowEnumException throws.
                                __typed_enum_value = default(global::Message.Module.Authentication.SampleChat.Result);
                                reader.ThrowEnumException(typeof(global::Message.Module.Authentication.SampleChat.Result), __enum_value); break;
                        }
                        // Because the default branch throws, only Failed or Complete ever reaches
                        // Ret.
                        obj.Ret = __typed_enum_value;
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleChat(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleChat(), reader);
            return obj;
        }

        /// <summary>
        /// Writes a bare Result as field 1 using the same 1/2 wire mapping, for when the enum is
        /// serialized on its own through key 2 rather than inside SampleChat.
        /// </summary>
        private static void Write(Message.Module.Authentication.SampleChat.Result obj, ProtoWriter writer)
        {
            // There is no default-value skip here: Failed is written explicitly as 1, unlike
            // SampleChat's Ret field.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            switch(obj)
            {

                case global::Message.Module.Authentication.SampleChat.Result.Failed :
                    ProtoWriter.WriteInt32(1, writer); break;
                case global::Message.Module.Authentication.SampleChat.Result.Complete :
                    ProtoWriter.WriteInt32(2, writer); break;
                default:
                    ProtoWriter.ThrowEnumException(writer, obj); break;
            }
        }
        /// <summary>
        /// Ignores the obj argument and reads a single varint directly, with no field-header loop,
        /// so the reader must already be positioned at the value.
        /// </summary>
        private static Message.Module.Authentication.SampleChat.Result Read(Message.Module.Authentication.SampleChat.Result obj, ProtoReader reader)
        {
            Message.Module.Authentication.SampleChat.Result
            __typed_value;
            int __enum_value = reader.ReadInt32();
            switch(__enum_value)
            {
                case 1:
                    __typed_value = global::Message.Module.Authentication.SampleChat.Result.Failed; break;
                case 2:
                    __typed_value = global::Message.Module.Authentication.SampleChat.Result.Complete; break;
                default:
                    __typed_value = default(global::Message.Module.Authentication.SampleChat.Result);
                    reader.ThrowEnumException(typeof(global::Message.Module.Authentication.SampleChat.Result), __enum_value); break;
            }
            return __typed_value;
        }

        /// <summary>
        /// Writes fields 1 to 5 in order. Value1 is always written, Values as one varint per item,
        /// Value64 only when non-zero, each NestMessage as its own length-delimited sub-message,
        /// and CommonData only when non-null.
        /// </summary>
        private static void Write(Message.Module.Authentication.SampleEcho obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Authentication.SampleEcho)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Authentication.SampleEcho), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Value1, writer);
            }
            {
                // Values is written unpacked: a list [5, 7] becomes tag 16, 5, tag 16, 7. An empty
                // or null list writes nothing.
                System.Collections.Generic.List<int> values = obj.Values;
                if (values != null)
                {
                    foreach (int __item_value in values)
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(__item_value, writer);
                    }
                }
            }
            {
                
                long __typed_value = obj.Value64;
                // Zero is skipped, so Value64 = 0 produces no field 3, and decoding then leaves
                // Value64 at the target's existing value.
                if (__typed_value != default(long))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(__typed_value, writer);
                }
            }
            {
                System.Collections.Generic.List<global::Message.Module.Authentication.SampleEcho.NestMessage> values = obj.NestValues;
                if (values != null)
                {
                    // Each element gets its own tag (4 << 3) | 2 = 34. StartSubItem reserves the
                    // length prefix, and EndSubItem fills it in once the nested Write has
                    // finished. The token pairs the two calls, and they must stay balanced.
                    foreach (global::Message.Module.Authentication.SampleEcho.NestMessage __item_value in values)
                    {
                        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                        SubItemToken token = ProtoWriter.StartSubItem(__item_value, writer);
                        Write(__item_value, writer);
                        ProtoWriter.EndSubItem(token, writer);
                    }
                }
            }
            {
                
                // Same sub-message framing under tag (5 << 3) | 2 = 42 for the SampleData record,
                // whose fields come from the SampleData overload of Write.
                Schema.Data.SampleData __object_value = obj.CommonData;
                if (__object_value != null)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(__object_value, writer);
                    Write(__object_value, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Extension data goes after all known fields, so re-emitted unknown fields always
            // follow field 5 in the output.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Accepts both encodings of a repeated int field. Field 2 may arrive packed in one
        /// length-delimited block or as separate varint fields, and both paths add to the same
        /// values list.
        /// </summary>
        private static Message.Module.Authentication.SampleEcho Read(Message.Module.Authentication.SampleEcho obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);

                        obj.Value1 = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
                        
                        List<int> values = obj.Values;
                        if (values == null) values = new System.Collections.Generic.List<int>();
                        // WireType.String here means a packed block. StartSubItem limits reading
                        // to the block's length, and HasSubValue stays true until those bytes are
                        // consumed, so a block holding 5 and 7 adds two items.
                        if (reader.WireType == WireType.String)
                        {
                            
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                values.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            
                            // Unpacked path: the first value's header is already consumed.
                            // TryReadFieldHeader keeps pulling values while the next header is
                            // also this field number, so a run of elements is read without
                            // returning to the outer switch each time.
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
                        
                        obj.Value64 = reader.ReadInt64();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
                        
                        List<global::Message.Module.Authentication.SampleEcho.NestMessage> values = obj.NestValues;
                        if (values == null) values = new System.Collections.Generic.List<global::Message.Module.Authentication.SampleEcho.NestMessage>();
                        // Treats every element as a length-delimited sub-message read between its
                        // own StartSubItem/EndSubItem pair, and consumes consecutive field-4
                        // headers in the same loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken subToken = ProtoReader.StartSubItem(reader);
                            // The null cast selects the NestMessage overload and makes it create a
                            // fresh element rather than merge into an existing one.
                            global::Message.Module.Authentication.SampleEcho.NestMessage item = Read((global::Message.Module.Authentication.SampleEcho.NestMessage)null, reader);
                            ProtoReader.EndSubItem(subToken, reader);
                            values.Add(item);
                        } while (reader.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
                        // CommonData is merged rather than replaced. The existing SampleData is
                        // passed to Read, so fields absent from this sub-message keep their old
                        // values, and a second field 5 in the stream merges into the first.
                        Schema.Data.SampleData oldVal = obj.CommonData;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        Schema.Data.SampleData
                        newVal = Read(oldVal, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if (newVal != null) obj.CommonData = newVal;
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho(), reader);
            return obj;
        }

        /// <summary>
        /// NestMessage carries only the repeated NestValue ints, written unpacked under field 1. It
        /// is called from SampleEcho's Write inside an already open sub-item, so it writes no
        /// framing of its own.
        /// </summary>
        private static void Write(Message.Module.Authentication.SampleEcho.NestMessage obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Authentication.SampleEcho.NestMessage)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Authentication.SampleEcho.NestMessage), obj.GetType());
            {
                System.Collections.Generic.List<int> values = obj.NestValue;
                if (values != null)
                {
                    foreach (int __item_value in values)
                    {
                        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(__item_value, writer);
                    }
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Mirrors SampleEcho's field-2 handling for field 1, accepting packed or unpacked ints.
        /// Inside a sub-item, ReadFieldHeader returns 0 at the end of the nested block, which ends
        /// this loop and returns control to SampleEcho's Read.
        /// </summary>
        private static Message.Module.Authentication.SampleEcho.NestMessage Read(Message.Module.Authentication.SampleEcho.NestMessage obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho.NestMessage(), reader);
                        
                        List<int> values = obj.NestValue;
                        if (values == null) values = new System.Collections.Generic.List<int>();
                        if (reader.WireType == WireType.String)
                        {
                            
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                values.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho.NestMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            // The final null check turns a zero-length element into an empty NestMessage rather
            // than a null entry in NestValues.
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Authentication.SampleEcho.NestMessage(), reader);
            return obj;
        }

        /// <summary>
        /// Fields 1 to 3 are written unconditionally, zero included: UserId as a 64-bit varint, and
        /// RoomId and CustomDataType as 32-bit varints. Only CustomData, field 4, is optional and
        /// is omitted when null.
        /// </summary>
        private static void Write(Message.Module.Play.EnterRoom obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Play.EnterRoom)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Play.EnterRoom), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // UserId goes through WriteInt64, so a value of 300 encodes as the varint bytes
                // 0xAC 0x02 after tag 8.
                ProtoWriter.WriteInt64(obj.UserId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RoomId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.CustomDataType, writer);
            }
            {
                byte[] __typed_value = obj.CustomData;
                if (__typed_value != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(__typed_value, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes each field by number. CustomData is concatenated through AppendBytes as
        /// Encript's arrays are, and unknown fields go to the extension store.
        /// </summary>
        private static Message.Module.Play.EnterRoom Read(Message.Module.Play.EnterRoom obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);

                        obj.UserId = reader.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);

                        obj.RoomId = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);

                        obj.CustomDataType = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);
                        {
                            byte[] oldVal = obj.CustomData;
                            byte[] newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, reader);
                            if (newVal != null) obj.CustomData = newVal;
                        }
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.EnterRoom(), reader);
            return obj;
        }

        /// <summary>
        /// LeaveRoom uses the same numbering as EnterRoom for its two fields (UserId = 1, RoomId =
        /// 2), both always written, and carries no custom payload.
        /// </summary>
        private static void Write(Message.Module.Play.LeaveRoom obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Play.LeaveRoom)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Play.LeaveRoom), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.UserId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RoomId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads UserId and RoomId by field number; a message with neither field gives a LeaveRoom
        /// with its constructor defaults.
        /// </summary>
        private static Message.Module.Play.LeaveRoom Read(Message.Module.Play.LeaveRoom obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LeaveRoom(), reader);

                        obj.UserId = reader.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LeaveRoom(), reader);

                        obj.RoomId = reader.ReadInt32();
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LeaveRoom(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LeaveRoom(), reader);
            return obj;
        }

        /// <summary>
        /// Same two-field layout as LeaveRoom, so equal values give identical bytes; the type comes
        /// from the key the caller chose, not from the payload.
        /// </summary>
        private static void Write(Message.Module.Play.LoadingComplete obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Play.LoadingComplete)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Play.LoadingComplete), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.UserId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RoomId, writer);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes the same two fields as LeaveRoom's Read, with any other field number going to
        /// the extension store.
        /// </summary>
        private static Message.Module.Play.LoadingComplete Read(Message.Module.Play.LoadingComplete obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LoadingComplete(), reader);

                        obj.UserId = reader.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LoadingComplete(), reader);

                        obj.RoomId = reader.ReadInt32();
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LoadingComplete(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.LoadingComplete(), reader);
            return obj;
        }

        /// <summary>
        /// Same four-field layout as EnterRoom. UserId, RoomId and CustomDataType are always
        /// written, and CustomData is omitted when null.
        /// </summary>
        private static void Write(Message.Module.Play.RoomBroadcast obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Play.RoomBroadcast)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Play.RoomBroadcast), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.UserId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RoomId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.CustomDataType, writer);
            }
            {
                byte[] __typed_value = obj.CustomData;
                if (__typed_value != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(__typed_value, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes field for field like EnterRoom's Read. A change to this layout must be made in
        /// both this Read and the matching Write.
        /// </summary>
        private static Message.Module.Play.RoomBroadcast Read(Message.Module.Play.RoomBroadcast obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);

                        obj.UserId = reader.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);

                        obj.RoomId = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);

                        obj.CustomDataType = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);
                        {
                            byte[] oldVal = obj.CustomData;
                            byte[] newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, reader);
                            if (newVal != null) obj.CustomData = newVal;
                        }
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcast(), reader);
            return obj;
        }

        /// <summary>
        /// Same four-field layout and rules as RoomBroadcast, so the payload alone does not tell
        /// the two apart.
        /// </summary>
        private static void Write(Message.Module.Play.RoomBroadcastExceptMe obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Play.RoomBroadcastExceptMe)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Play.RoomBroadcastExceptMe), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.UserId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.RoomId, writer);
            }
            {
                
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.CustomDataType, writer);
            }
            {
                byte[] __typed_value = obj.CustomData;
                if (__typed_value != null)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    global::ProtoBuf.ProtoWriter.WriteBytes(__typed_value, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes the same four fields as RoomBroadcast's Read, concatenating CustomData through
        /// AppendBytes.
        /// </summary>
        private static Message.Module.Play.RoomBroadcastExceptMe Read(Message.Module.Play.RoomBroadcastExceptMe obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);

                        obj.UserId = reader.ReadInt64();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);

                        obj.RoomId = reader.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);

                        obj.CustomDataType = reader.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);
                        {
                            byte[] oldVal = obj.CustomData;
                            byte[] newVal = ProtoBuf.ProtoReader.AppendBytes(oldVal, reader);
                            if (newVal != null) obj.CustomData = newVal;
                        }
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Play.RoomBroadcastExceptMe(), reader);
            return obj;
        }

        /// <summary>
        /// Writes the first three fields of SampleEcho's layout with the same numbers: Value1
        /// always, Values unpacked, and Value64 only when non-zero. Nothing is written for fields 4
        /// or 5.
        /// </summary>
        private static void Write(Message.Module.Synchronize.SampleSyncMessage obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Message.Module.Synchronize.SampleSyncMessage)) ThrowUnexpectedSubtype(typeof(global::Message.Module.Synchronize.SampleSyncMessage), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.Value1, writer);
            }
            {
                System.Collections.Generic.List<int> values = obj.Values;
                if (values != null)
                {
                    foreach (int __item_value in values)
                    {
                        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                        ProtoWriter.WriteInt32(__item_value, writer);
                    }
                }
            }
            {
                
                long __typed_value = obj.Value64;
                if (__typed_value != default(long))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteInt64(__typed_value, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Decodes fields 1 to 3 as SampleEcho does. If a SampleEcho payload is read through this
        /// overload, its fields 4 and 5 take the default case and land in the extension store.
        /// </summary>
        private static Message.Module.Synchronize.SampleSyncMessage Read(Message.Module.Synchronize.SampleSyncMessage obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Synchronize.SampleSyncMessage(), reader);

                        obj.Value1 = reader.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Synchronize.SampleSyncMessage(), reader);
                        
                        List<int> values = obj.Values;
                        if (values == null) values = new System.Collections.Generic.List<int>();
                        if (reader.WireType == WireType.String)
                        {
                            
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            while (ProtoReader.HasSubValue(WireType.Variant, reader))
                            {
                                values.Add(reader.ReadInt32());
                            }
                            ProtoReader.EndSubItem(token, reader);
                        }
                        else
                        {
                            
                            int fieldNumber = reader.FieldNumber;
                            do
                            {
                                values.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(fieldNumber));
                        }
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Synchronize.SampleSyncMessage(), reader);
                        
                        obj.Value64 = reader.ReadInt64();
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Synchronize.SampleSyncMessage(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Message.Module.Synchronize.SampleSyncMessage(), reader);
            return obj;
        }

        /// <summary>
        /// UID is always written as field 1. Transcendence and the five Reserved values (fields 2
        /// to 7) are written only when non-zero, so a record with UID 9 and everything else 0
        /// encodes to just the two bytes 8, 9.
        /// </summary>
        private static void Write(Schema.Data.SampleData obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(global::Schema.Data.SampleData)) ThrowUnexpectedSubtype(typeof(global::Schema.Data.SampleData), obj.GetType());
            {
                
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // WriteUInt32 encodes the full unsigned range as a plain varint; 4294967295 takes
                // five bytes.
                ProtoWriter.WriteUInt32(obj.UID, writer);
            }
            {
                
                uint __typed_value = obj.Transcendence;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }

            {
                
                uint __typed_value = obj.Reserved1;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }
            {
                
                uint __typed_value = obj.Reserved2;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }

            {
                
                uint __typed_value = obj.Reserved3;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }
            {
                
                uint __typed_value = obj.Reserved4;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }
            {
                
                uint __typed_value = obj.Reserved5;
                if (__typed_value != default(uint))
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                    ProtoWriter.WriteUInt32(__typed_value, writer);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Each of fields 1 to 7 overwrites its property. When SampleEcho's Read passes an existing
        /// CommonData, fields not present in the stream keep their earlier values.
        /// </summary>
        private static Schema.Data.SampleData Read(Schema.Data.SampleData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) switch (field)
            {
                case 1:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.UID = reader.ReadUInt32();
                        break;
                    }
                case 2:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Transcendence = reader.ReadUInt32();
                        break;
                    }
                case 3:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Reserved1 = reader.ReadUInt32();
                        break;
                    }
                case 4:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Reserved2 = reader.ReadUInt32();
                        break;
                    }
                case 5:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Reserved3 = reader.ReadUInt32();
                        break;
                    }
                case 6:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Reserved4 = reader.ReadUInt32();
                        break;
                    }
                case 7:
                    {
                        if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);

                        obj.Reserved5 = reader.ReadUInt32();
                        break;
                    }
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
            if (obj == null) ProtoReader.NoteObject(obj = new Schema.Data.SampleData(), reader);
            return obj;
        }
        /// <summary>
        /// A type's index in this array is the key used by Serialize and Deserialize, from Encript
        /// at 0 to SampleData at 11. Inserting a type in the middle shifts every later key, so both
        /// switch tables must be renumbered to match.
        /// </summary>
        private static readonly System.Type[] knownTypes = new System.Type[]{
            typeof(Message.Module.Authentication.Encript),
            typeof(Message.Module.Authentication.SampleChat),
            typeof(Message.Module.Authentication.SampleChat.Result),
            typeof(Message.Module.Authentication.SampleEcho),
            typeof(Message.Module.Authentication.SampleEcho.NestMessage),
            typeof(Message.Module.Play.EnterRoom),
            typeof(Message.Module.Play.LeaveRoom),
            typeof(Message.Module.Play.LoadingComplete),
            typeof(Message.Module.Play.RoomBroadcast),
            typeof(Message.Module.Play.RoomBroadcastExceptMe),
            typeof(Message.Module.Synchronize.SampleSyncMessage),
            typeof(Schema.Data.SampleData)
        };
        /// <summary>
        /// IndexOf compares types by identity, so a subclass of a listed type does not match any
        /// entry.
        /// </summary>
        protected override int GetKeyImpl(System.Type type)
        {

            // The position of a type in knownTypes is its key, so a type missing from the list
            // yields -1, and TypeModel then refuses that type with an InvalidOperationException.
            return ((System.Collections.IList)knownTypes).IndexOf(type);
        }

        /// <summary>
        /// Casts value to the type at position key and calls its Write overload. The cast throws
        /// InvalidCastException if value is not of that key's type, and a key outside 0 to 11 falls
        /// to default and writes nothing.
        /// </summary>
        protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter writer)
        {
            switch(key)
            {
                case 0 :
                    Write((global::Message.Module.Authentication.Encript) value, writer);
                    break;
                case 1 :
                    Write((global::Message.Module.Authentication.SampleChat) value, writer);
                    break;
                // Key 2 unboxes value, so it must hold a boxed Result here.
                case 2 :
                    Write((global::Message.Module.Authentication.SampleChat.Result) value, writer);
                    break;
                case 3 :
                    Write((global::Message.Module.Authentication.SampleEcho) value, writer);
                    break;
                case 4 :
                    Write((global::Message.Module.Authentication.SampleEcho.NestMessage) value, writer);
                    break;
                case 5 :
                    Write((global::Message.Module.Play.EnterRoom) value, writer);
                    break;
                case 6 :
                    Write((global::Message.Module.Play.LeaveRoom) value, writer);
                    break;
                case 7 :
                    Write((global::Message.Module.Play.LoadingComplete) value, writer);
                    break;
                case 8 :
                    Write((global::Message.Module.Play.RoomBroadcast) value, writer);
                    break;
                case 9 :
                    Write((global::Message.Module.Play.RoomBroadcastExceptMe) value, writer);
                    break;
                case 10 :
                    Write((global::Message.Module.Synchronize.SampleSyncMessage) value, writer);
                    break;
                case 11 :
                    Write((global::Schema.Data.SampleData) value, writer);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Passes value through as the merge target: null makes each message Read build a new
        /// instance, while an existing object is updated in place and returned. Keys outside 0 to
        /// 11 return null.
        /// </summary>
        protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader reader)
        {
            switch(key)
            {
                case 0 :
                    return Read((global::Message.Module.Authentication.Encript) value, reader);
                case 1 :
                    return Read((global::Message.Module.Authentication.SampleChat) value, reader);
                case 2 :
                    // A null value cannot be unboxed to the Result enum, which would throw
                    // NullReferenceException, so it is replaced by the default Result first; the
                    // Read overload ignores this argument anyway.
                    return Read((global::Message.Module.Authentication.SampleChat.Result) (value ?? new global::Message.Module.Authentication.SampleChat.Result()), reader);
                case 3 :
                    return Read((global::Message.Module.Authentication.SampleEcho) value, reader);
                case 4 :
                    return Read((global::Message.Module.Authentication.SampleEcho.NestMessage) value, reader);
                case 5 :
                    return Read((global::Message.Module.Play.EnterRoom) value, reader);
                case 6 :
                    return Read((global::Message.Module.Play.LeaveRoom) value, reader);
                case 7 :
                    return Read((global::Message.Module.Play.LoadingComplete) value, reader);
                case 8 :
                    return Read((global::Message.Module.Play.RoomBroadcast) value, reader);
                case 9 :
                    return Read((global::Message.Module.Play.RoomBroadcastExceptMe) value, reader);
                case 10 :
                    return Read((global::Message.Module.Synchronize.SampleSyncMessage) value, reader);
                case 11 :
                    return Read((global::Schema.Data.SampleData) value, reader);
                default:
                    return null;
            }
        }
    }
}

#pragma warning restore CS1591, CS0612, NU1608

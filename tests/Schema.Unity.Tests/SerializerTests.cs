/*
 * Drives the Serializer through TypeModel's Serialize and Deserialize using two helpers, and
 * compares the output with hand-worked protobuf byte arrays. Most tests then read those bytes
 * back, and many write the result again to show that it reproduces the same bytes. The later tests
 * cover rules that span message types: unknown fields, merging into an existing instance, and the
 * exceptions raised for subtypes, unmapped types and out-of-range enum values.
 */
namespace Schema.Unity.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using global::Message.Module.Authentication;
    using global::Message.Module.Play;
    using global::Message.Module.Synchronize;
    using global::Schema.Data;
    using Xunit;

    /// <summary>
    /// Each message type's Write and Read, through TypeModel's Serialize and Deserialize, then the
    /// unknown-field, merge and refusal rules that they rest on.
    /// </summary>
    public class SerializerTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so every test gets its own Serializer.
        /// </summary>
        private readonly Serializer model = new Serializer();

        /// <summary>
        /// Returns everything written, from the start of a fresh stream.
        /// </summary>
        private byte[] Write(object value)
        {
            var stream = new MemoryStream();
            model.Serialize(stream, value);
            return stream.ToArray();
        }

        /// <summary>
        /// Passing an existing value makes Deserialize merge into it. Leaving the default lets the
        /// model create a new instance.
        /// </summary>
        private T Read<T>(byte[] bytes, T value = default(T))
        {
            return (T)model.Deserialize(new MemoryStream(bytes), value, typeof(T));
        }

        [Fact]
        public void EncriptWritesBytesSkipsNullAndKeepsEmpty()
        {
            byte[] bytes = Write(new Encript { Key = new byte[] { 1, 2, 3 }, IV = new byte[0] });
            // 0x0A is field 1 with wire type 2 (1<<3|2), followed by length 3. 0x12 is field 2
            // with length 0, so an empty IV is still written while a null Key is not.
            Assert.Equal(new byte[] { 0x0A, 0x03, 1, 2, 3, 0x12, 0x00 }, bytes);
            Encript read = Read<Encript>(bytes);
            Assert.Equal(new byte[] { 1, 2, 3 }, read.Key);
            Assert.Empty(read.IV);

            Assert.Equal(new byte[] { 0x12, 0x00 }, Write(new Encript { IV = new byte[0] }));
            Assert.Null(Read<Encript>(new byte[] { 0x12, 0x00 }).Key);
        }

        [Fact]
        public void SampleChatAndRootResult()
        {
            byte[] bytes = Write(new SampleChat { Value1 = 300, Ret = SampleChat.Result.Complete });
            // 300 encodes as a varint: its low seven bits give 0x2C, plus the continuation bit
            // makes 0xAC, then 300>>7 gives 0x02. Complete goes on the wire as 2 under tag 0x10.
            Assert.Equal(new byte[] { 0x08, 0xAC, 0x02, 0x10, 0x02 }, bytes);
            SampleChat read = Read<SampleChat>(bytes);
            Assert.Equal(300, read.Value1);
            Assert.Equal(SampleChat.Result.Complete, read.Ret);

            // A bare enum written as the root value is placed in field 1.
            bytes = Write(SampleChat.Result.Complete);
            Assert.Equal(new byte[] { 0x08, 0x02 }, bytes);
            Assert.Equal(SampleChat.Result.Complete, Read<SampleChat.Result>(bytes));
        }

        [Fact]
        public void SampleChatOmitsFailedAndReadsItBack()
        {
            byte[] bytes = Write(new SampleChat { Ret = SampleChat.Result.Failed });
            // These bytes are only Value1 = 0. Ret is absent, and reading still yields Failed
            // because that is the default of a new instance.
            Assert.Equal(new byte[] { 0x08, 0x00 }, bytes);
            Assert.Equal(SampleChat.Result.Failed, Read<SampleChat>(bytes).Ret);
        }

        [Fact]
        public void SampleEchoWritesUnpackedAndReadsPacked()
        {
            var echo = new SampleEcho
            {
                Value1 = 1,
                Values = new List<int> { 1, 2, 3 },
                Value64 = 5,
                NestValues = new List<SampleEcho.NestMessage> { new SampleEcho.NestMessage { NestValue = new List<int> { 4, 6 } } },
                CommonData = new SampleData { UID = 7 }
            };
            byte[] bytes = Write(echo);
            // Values is written unpacked, with tag 0x10 repeated once per element. Tag 0x22 holds
            // the nested message (field 4, length 4) with NestValue also unpacked. Tag 0x2A holds
            // SampleData with only UID 7.
            Assert.Equal(new byte[] { 0x08, 0x01, 0x10, 0x01, 0x10, 0x02, 0x10, 0x03, 0x18, 0x05, 0x22, 0x04, 0x08, 0x04, 0x08, 0x06, 0x2A, 0x02, 0x08, 0x07 }, bytes);
            SampleEcho read = Read<SampleEcho>(bytes);
            Assert.Equal(new[] { 1, 2, 3 }, read.Values);
            Assert.Equal(new[] { 4, 6 }, Assert.Single(read.NestValues).NestValue);
            Assert.Equal(7u, read.CommonData.UID);
            Assert.Equal(bytes, Write(read));

            // Field 2 packed (wire type 2), and NestValue packed inside field 4.
            read = Read<SampleEcho>(new byte[] { 0x12, 0x03, 1, 2, 3, 0x22, 0x04, 0x0A, 0x02, 4, 6 });
            Assert.Equal(new[] { 1, 2, 3 }, read.Values);
            Assert.Equal(new[] { 4, 6 }, Assert.Single(read.NestValues).NestValue);
        }

        [Fact]
        public void RoomMessagesRoundTrip()
        {
            byte[] custom = { 1, 2, 3, 4, 5 };
            // All three message types share the same field layout. 0x22 is field 4, followed by
            // the length 5 of CustomData.
            byte[] withData = { 0x08, 0x01, 0x10, 0x02, 0x18, 0x03, 0x22, 0x05, 1, 2, 3, 4, 5 };
            Assert.Equal(withData, Write(new EnterRoom { UserId = 1, RoomId = 2, CustomDataType = 3, CustomData = custom }));
            Assert.Equal(withData, Write(new RoomBroadcast { UserId = 1, RoomId = 2, CustomDataType = 3, CustomData = custom }));
            Assert.Equal(withData, Write(new RoomBroadcastExceptMe { UserId = 1, RoomId = 2, CustomDataType = 3, CustomData = custom }));
            Assert.Equal(withData, Write(Read<EnterRoom>(withData)));
            Assert.Equal(withData, Write(Read<RoomBroadcast>(withData)));
            Assert.Equal(withData, Write(Read<RoomBroadcastExceptMe>(withData)));

            // UserId and RoomId are written even when they are zero.
            Assert.Equal(new byte[] { 0x08, 0x00, 0x10, 0x00 }, Write(new LeaveRoom()));
            byte[] ids = { 0x08, 0x01, 0x10, 0x02 };
            Assert.Equal(ids, Write(new LoadingComplete { UserId = 1, RoomId = 2 }));
            Assert.Equal(ids, Write(Read<LeaveRoom>(ids)));
            Assert.Equal(ids, Write(Read<LoadingComplete>(ids)));
        }

        [Fact]
        public void SampleSyncMessageRoundTrips()
        {
            byte[] bytes = Write(new SampleSyncMessage { Value1 = 1, Values = new List<int> { 1, 2, 3 }, Value64 = 5 });
            Assert.Equal(new byte[] { 0x08, 0x01, 0x10, 0x01, 0x10, 0x02, 0x10, 0x03, 0x18, 0x05 }, bytes);
            Assert.Equal(bytes, Write(Read<SampleSyncMessage>(bytes)));
        }

        [Fact]
        public void SampleDataWritesUidAlwaysAndOthersWhenNonZero()
        {
            Assert.Equal(new byte[] { 0x08, 0x07 }, Write(new SampleData { UID = 7 }));
            // UID is written even when it is 0.
            Assert.Equal(new byte[] { 0x08, 0x00 }, Write(new SampleData()));
            byte[] bytes = Write(new SampleData { UID = 1, Transcendence = 2, Reserved1 = 3, Reserved2 = 4, Reserved3 = 5, Reserved4 = 6, Reserved5 = 7 });
            // Tags 0x08 through 0x38 are fields 1 through 7, and each is written only because its
            // value is nonzero.
            Assert.Equal(new byte[] { 0x08, 1, 0x10, 2, 0x18, 3, 0x20, 4, 0x28, 5, 0x30, 6, 0x38, 7 }, bytes);
            Assert.Equal(bytes, Write(Read<SampleData>(bytes)));
        }

        [Fact]
        public void UnknownFieldIsKeptAndWrittenAfterKnownFields()
        {
            // 0x48 is field 9 with wire type 0, which SampleData does not map. It is kept as
            // extension data and written after UID, so it moves behind the known field.
            SampleData read = Read<SampleData>(new byte[] { 0x48, 0x2A, 0x08, 0x07 });
            Assert.Equal(7u, read.UID);
            Assert.Equal(new byte[] { 0x08, 0x07, 0x48, 0x2A }, Write(read));
        }

        [Fact]
        public void DeserializeMergesIntoExistingInstance()
        {
            var encript = new Encript { Key = new byte[] { 1 } };
            // The incoming Key bytes {2} are appended to the existing {1}, and the same instance
            // is returned.
            Assert.Same(encript, Read(new byte[] { 0x0A, 0x01, 2 }, encript));
            Assert.Equal(new byte[] { 1, 2 }, encript.Key);

            var common = new SampleData { UID = 7, Reserved1 = 3 };
            var echo = new SampleEcho { Values = new List<int> { 1 }, CommonData = common };
            // 0x10 0x02 appends 2 to the existing Values list. The field-5 payload sets
            // Transcendence to 5 inside the existing CommonData, leaving UID 7 and Reserved1 3 as
            // they were.
            Read(new byte[] { 0x10, 0x02, 0x2A, 0x02, 0x10, 0x05 }, echo);
            Assert.Equal(new[] { 1, 2 }, echo.Values);
            Assert.Same(common, echo.CommonData);
            Assert.Equal(new uint[] { 7, 5, 3 }, new[] { common.UID, common.Transcendence, common.Reserved1 });
        }

        [Fact]
        public void RefusesSubtypeUnlistedTypeAndUnmappedEnum()
        {
            // Subtypes are refused with InvalidOperationException, whether nested or at the root.
            // Enum value 5 on write, and wire value 3 (field 2) on read, map to neither Failed nor
            // Complete, so both raise ProtoException.
            Assert.Throws<InvalidOperationException>(() => Write(new SampleEcho { CommonData = new DerivedData() }));
            Assert.Throws<InvalidOperationException>(() => Write(new DerivedData()));
            Assert.Throws<InvalidOperationException>(() => Read<DerivedData>(new byte[] { 0x08, 0x07 }));
            Assert.Throws<ProtoBuf.ProtoException>(() => Write(new SampleChat { Ret = (SampleChat.Result)5 }));
            Assert.Throws<ProtoBuf.ProtoException>(() => Read<SampleChat>(new byte[] { 0x10, 0x03 }));
        }

        /// <summary>
        /// A subtype that the model does not map.
        /// </summary>
        public class DerivedData : SampleData
        {
        }
    }
}

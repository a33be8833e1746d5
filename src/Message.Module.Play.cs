namespace Message.Module.Play
{
    /// <summary>
    /// A user entering a room, with optional custom data.
    /// </summary>
    public class EnterRoom : global::ProtoBuf.Extensible
    {
        public long UserId { get; set; }
        public int RoomId { get; set; }
        public int CustomDataType { get; set; }
        public byte[] CustomData { get; set; }
    }

    /// <summary>
    /// A user leaving a room.
    /// </summary>
    public class LeaveRoom : global::ProtoBuf.Extensible
    {
        public long UserId { get; set; }
        public int RoomId { get; set; }
    }

    /// <summary>
    /// A user that has finished loading a room.
    /// </summary>
    public class LoadingComplete : global::ProtoBuf.Extensible
    {
        public long UserId { get; set; }
        public int RoomId { get; set; }
    }

    /// <summary>
    /// Custom data sent to everyone in a room.
    /// </summary>
    public class RoomBroadcast : global::ProtoBuf.Extensible
    {
        public long UserId { get; set; }
        public int RoomId { get; set; }
        public int CustomDataType { get; set; }
        public byte[] CustomData { get; set; }
    }

    /// <summary>
    /// Custom data sent to everyone in a room but the sender.
    /// </summary>
    public class RoomBroadcastExceptMe : global::ProtoBuf.Extensible
    {
        public long UserId { get; set; }
        public int RoomId { get; set; }
        public int CustomDataType { get; set; }
        public byte[] CustomData { get; set; }
    }
}

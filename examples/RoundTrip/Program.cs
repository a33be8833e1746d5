namespace RoundTrip
{
    using System;
    using System.IO;
    using Message.Module.Play;

    /// <summary>
    /// Writes one EnterRoom with Schema.Unity.Serializer, prints its bytes in hex, reads them back
    /// and prints the fields.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            var model = new Schema.Unity.Serializer();
            var stream = new MemoryStream();
            model.Serialize(stream, new EnterRoom { UserId = 42, RoomId = 7, CustomDataType = 1, CustomData = new byte[] { 0xCA, 0xFE } });
            Console.WriteLine(BitConverter.ToString(stream.ToArray()).Replace('-', ' '));

            stream.Position = 0;
            var read = (EnterRoom)model.Deserialize(stream, null, typeof(EnterRoom));
            Console.WriteLine($"UserId={read.UserId} RoomId={read.RoomId} CustomDataType={read.CustomDataType} CustomData={BitConverter.ToString(read.CustomData)}");
        }
    }
}

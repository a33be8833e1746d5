namespace Message.Module.Authentication
{
    using System.Collections.Generic;

    /// <summary>
    /// Key and IV bytes for the encrypted session.
    /// </summary>
    public class Encript : global::ProtoBuf.Extensible
    {
        public byte[] Key { get; set; }
        public byte[] IV { get; set; }
    }

    /// <summary>
    /// A chat exchange with its Result. A new instance holds Ret == Failed, the value that Write
    /// omits.
    /// </summary>
    public class SampleChat : global::ProtoBuf.Extensible
    {
        /// <summary>
        /// Outcome of the chat. The wire numbers (Failed 1, Complete 2) are fixed in Serializer.
        /// </summary>
        public enum Result
        {
            Failed,
            Complete
        }

        public int Value1 { get; set; }
        public Result Ret { get; set; }
    }

    /// <summary>
    /// An echo with int lists, nested messages and a SampleData. Lists start empty, as each Read
    /// adds to the list it takes from the instance.
    /// </summary>
    public class SampleEcho : global::ProtoBuf.Extensible
    {
        /// <summary>
        /// One nested item of NestValues.
        /// </summary>
        public class NestMessage : global::ProtoBuf.Extensible
        {
            public List<int> NestValue { get; set; } = new List<int>();
        }

        public int Value1 { get; set; }
        public List<int> Values { get; set; } = new List<int>();
        public long Value64 { get; set; }
        public List<NestMessage> NestValues { get; set; } = new List<NestMessage>();
        public global::Schema.Data.SampleData CommonData { get; set; }
    }
}

namespace Message.Module.Synchronize
{
    using System.Collections.Generic;

    /// <summary>
    /// A synchronization message. Values starts empty, as Read adds to the list it takes from the
    /// instance.
    /// </summary>
    public class SampleSyncMessage : global::ProtoBuf.Extensible
    {
        public int Value1 { get; set; }
        public List<int> Values { get; set; } = new List<int>();
        public long Value64 { get; set; }
    }
}

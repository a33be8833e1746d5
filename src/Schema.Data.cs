namespace Schema.Data
{
    /// <summary>
    /// Common data record carried by SampleEcho.CommonData or sent on its own.
    /// </summary>
    public class SampleData : global::ProtoBuf.Extensible
    {
        public uint UID { get; set; }
        public uint Transcendence { get; set; }
        public uint Reserved1 { get; set; }
        public uint Reserved2 { get; set; }
        public uint Reserved3 { get; set; }
        public uint Reserved4 { get; set; }
        public uint Reserved5 { get; set; }
    }
}

namespace App.NumberGenerator
{
    /// <summary>
    /// The licence request's JSON body: the serial key with the program and machine identifiers.
    /// </summary>
    public class ServerRequest
    {
        public string serialNumber { get; set; }
        public string guid { get; set; }
        public string win32uuid { get; set; }
        public string cpuid { get; set; }
        public string appId { get; set; }
    }

    /// <summary>
    /// The licence server's JSON reply.
    /// </summary>
    public class ServerReply
    {
        public string status { get; set; }
    }
}

/*
 * Holds the fields of an incoming message as a struct whose properties anyone can set but only the
 * struct itself can read, plus one static slot for such a message.
 */
namespace SignPadLogic
{
    public struct NorsadexMessageModel
    {
        public string ID { set; private get; }
        public string Action { set; private get; }
        public string Info { set; private get; }
        public string Pin { set; private get; }
        public string Code { set; private get; }
        public string Url { set; private get; }
        public string PostbackUrl { set; private get; }
        public string Host { set; private get; }
    }

    public class SignpadLogic
    {
        public static NorsadexMessageModel EvveNoMessages { set; private get; }
    }
}

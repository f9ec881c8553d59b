// Stand-in for a type of the outside CloudFlex model library (DTM.CloudFlex.Models), which is
// not served here. Only the members that src/Helpers/RemotesConverter.cs uses.

namespace DTM.CloudFlex.Models
{
    public class ReceiverChannel
    {
        public int Number { get; set; }
    }
}

// Stand-in for types of the outside CloudFlex model library
// (DTM.CloudFlex.Models.Receivers.Controllers), which is not served here. Only the members that
// src/Helpers/RemotesConverter.cs uses.

using System.Collections.Generic;

namespace DTM.CloudFlex.Models.Receivers.Controllers
{
    public class ReceiverController
    {
        public int Position { get; set; }
        public string SerialNumber { get; set; }
        public string Description { get; set; }
        public bool HasRemoteAddLock { get; set; }
        public bool HasAdministrationLock { get; set; }
        public List<ReceiverControllerButton> Buttons { get; set; } = new List<ReceiverControllerButton>();
    }

    public class ReceiverControllerButton
    {
        public int Number { get; set; }
        public List<ReceiverChannel> Channels { get; set; }
    }
}

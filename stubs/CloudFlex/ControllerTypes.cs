// Stand-in for types of the outside CloudFlex model library
// (DTM.CloudFlex.Models.Receivers.Controllers), which is not served here. RemotesConverter tells
// the remote type by which of these classes a controller is.

namespace DTM.CloudFlex.Models.Receivers.Controllers
{
    public class Standard : ReceiverController { }
    public class Standard433 : ReceiverController { }
    public class Hex : ReceiverController { }
    public class MotionPlus : ReceiverController { }
    public class Mix : ReceiverController { }
    public class Default : ReceiverController { }
}

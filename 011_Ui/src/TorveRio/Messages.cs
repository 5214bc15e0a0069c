using System.Runtime.Serialization;
using System.ServiceModel;

namespace TorveRio
{
    /// <summary>
    /// A saved calculator hand: the board and, seat by seat, the player names, their hands or ranges and seat numbers.
    /// </summary>
    [DataContract(Namespace = "http://tempuri.org/")]
    public class Hand
    {
        [DataMember]
        public int HandID;
        [DataMember]
        public string Board;
        [DataMember]
        public string[] Names;
        [DataMember]
        public string[] Cards;
        [DataMember]
        public int[] Seats;
    }

    [MessageContract(WrapperName = "SelectTelneRoHand", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectValreZoCalcHandRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public int handID;
    }

    [MessageContract(WrapperName = "SelectTelneRoHandResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SelectValreZoCalcHandResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public Hand SelectTelneRoHandResult;
    }

    [MessageContract(WrapperName = "SaveTelneRoHand", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveValreZoCalcHandRequest
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public Hand hand;
    }

    [MessageContract(WrapperName = "SaveTelneRoHandResponse", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SaveValreZoCalcHandResponse
    {
        [MessageBodyMember(Namespace = "http://tempuri.org/", Order = 0)]
        public int SaveTelneRoHandResult;
    }
}

/*
 * Serializable base response that gives callers a success flag and a message.
 */
namespace DalnoMex.Service.Shared
{
    using System.Runtime.Serialization;

    [DataContract]
    public class ServiceResponse
    {
        [DataMember]
        public bool Result { get; set; }

        [DataMember]
        public string Message { get; set; }
    }
}

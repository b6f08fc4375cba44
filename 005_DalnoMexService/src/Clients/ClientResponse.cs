namespace DalnoMex.Service.Clients
{
    using System.Runtime.Serialization;

    using DalnoMex.Shared.Interfaces;

    using Shared;

    [DataContract]
    public class ClientResponse : ServiceResponse
    {
        /// <summary>
        /// Set only when verification passes; otherwise left null.
        /// </summary>
        [DataMember]
        public IClient VerifiedClient { get; set; }
    }
}

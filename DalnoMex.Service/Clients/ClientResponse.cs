namespace DalnoMex.Service.Clients
{
    using System.Runtime.Serialization;

    using DalnoMex.Shared.Interfaces;

    using Shared;

    using Core.Objects;

    // Names the IClient implementation that VerifiedClient carries, so the serializer accepts it.
    [DataContract]
    [KnownType(typeof(ClientInfo))]
    public class ClientResponse : ServiceResponse
    {
        /// <summary>
        /// Set only when verification passes; otherwise left null.
        /// </summary>
        [DataMember]
        public IClient VerifiedClient { get; set; }
    }
}

/*
 * Declares the WCF contract that callers use to verify a license key.
 */
namespace DalnoMex.Service.Clients
{
    using System.ServiceModel;

    [ServiceContract]
    public interface IClientService
    {
        [OperationContract]
        ClientResponse VerifyLicense(System.Guid license);
    }
}

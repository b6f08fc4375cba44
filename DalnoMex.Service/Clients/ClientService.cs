/*
 * Checks a license key by looking it up through the core ClientService. It returns a successful
 * ClientResponse carrying the client only when the client exists and the current time falls within
 * its activation window.
 */
namespace DalnoMex.Service.Clients
{
    using Core.Services;

    using DalnoMex.Shared.Interfaces;

    internal class ClientService : IClientService
    {
        public ClientResponse VerifyLicense(System.Guid license)
        {
            var svc = new Core.Services.ClientService();

            IClient client = svc.GetClientByLicense(license);

            var response = new ClientResponse {Result = false, Message = "License verification failed.", VerifiedClient = null};

            if (client != null)
            {
                // Both bounds are inclusive, and a null DeactivateDate means the license has no
                // end date.
                if (client.ActivateDate <= System.DateTime.Now && (!client.DeactivateDate.HasValue || client.DeactivateDate >= System.DateTime.Now))
                {
                    response.Result = true;
                    response.Message = "License verification succeeded.";
                    response.VerifiedClient = client;
                }
            }

            return response;
        }
    }
}

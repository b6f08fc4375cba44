/*
 * Saves and reads clients through an IClientRepository resolved fresh for each call, after the
 * constructor has registered ClientInfo and ClientRepository with CoreContainer. SaveClient
 * validates the client, commits it and then writes a create or update audit event for the saved
 * client.
 */
using System;
using System.Collections.Generic;
using DalnoMex.Configuration;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Core.Objects;
using DalnoMex.Data.Repository;

namespace DalnoMex.Core.Services
{
    public class ClientService
    {
        public ClientService()
        {
            CoreContainer.Register<IClient, ClientInfo>();
            CoreContainer.Register<IClientRepository, ClientRepository>();
        }

        public IClient SaveClient(IClient client)
        {
            client.Validate();

            var repo = CoreContainer.ResolveNew<IClientRepository>();

            // Decided before CommitClient, since after the commit the client exists and every save
            // would look like an update.
            bool isAdding = repo.FetchClientById(client.ClientId) == null;

            // The audit below uses the object that CommitClient returns, not the one passed in.
            client = repo.CommitClient(client);

            AuditService audit = new AuditService();

            if (isAdding)
            {
                audit.SaveAuditEvent(Shared.Enums.AuditEventType.CreateClientEvent, client, "Added new client with license '" + client.License.ToString() + "'", client.ClientId);
            }
            else
            {
                audit.SaveAuditEvent(Shared.Enums.AuditEventType.UpdateClientEvent, client, "Updated client", client.ClientId);
            }

            return client;
        }

        public IClient GetClientByLicense(Guid license)
        {
            var repo = CoreContainer.ResolveNew<IClientRepository>();
            return repo.FetchClientByLicense(license);
        }

        public IEnumerable<IClient> GetClients(bool onlyActive)
        {
            var repo = CoreContainer.ResolveNew<IClientRepository>();

            // True selects FetchActiveClients; false returns the result of FetchAllClients.
            if (onlyActive)
            {
                return repo.FetchActiveClients();
            }
            else
            {
                return repo.FetchAllClients();
            }
        }
    }
}

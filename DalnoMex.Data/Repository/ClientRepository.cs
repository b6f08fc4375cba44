/*
 * Reads and saves clients, handing out IClient copies made by ClientExtensions. CommitClient maps
 * the interface back to an entity, adds the entity only if it is new, and saves.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalnoMex.Data.Model;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Data.Repository
{
    #region Derived

    /// <summary>
    /// Client repository working on its thread's shared context from ContextContainer.
    /// </summary>
    public class ClientRepository : DalnoMex.Shared.Interfaces.IClientRepository
    {
        public IClient FetchClientById(int clientId)
        {
            var client = context.Clients.FirstOrDefault(x => x.ClientId == clientId);
            return client == null ? null : client.FromRepositoryObject();
        }

        public IClient FetchClientByLicense(Guid license)
        {
            var client = context.Clients.FirstOrDefault(x => x.License == license);
            return client == null ? null : client.FromRepositoryObject();
        }

        public IEnumerable<IClient> FetchAllClients()
        {
            return context.Clients.AsEnumerable().Select(x => x.FromRepositoryObject());
        }

        public IEnumerable<IClient> FetchActiveClients()
        {
            // A client is active when its ActivateDate is at or before the current UTC time and it
            // is not yet deactivated. Activated yesterday with DeactivateDate null or tomorrow:
            // included. Activated tomorrow, or deactivated yesterday: excluded.
            var clients = context.Clients.Where(x => x.ActivateDate <= DateTime.UtcNow
                && (x.DeactivateDate == null || x.DeactivateDate >= DateTime.UtcNow)).AsEnumerable();
            return clients.Select(x => x.FromRepositoryObject());
        }

        public IClient CommitClient(IClient client)
        {
            var repoClient = client.ToRepositoryObject(context);

            // A found entity is already tracked, so its copied fields are saved as updates. Only a
            // detached new one is added.
            if (repoClient.EntityState == System.Data.EntityState.Detached)
            {
                context.AddToClients(repoClient);
            }

            context.SaveChanges();
            return repoClient.FromRepositoryObject();
        }

        private DalnoMexModelContainer context = ContextContainer.Instance;
    }

    #endregion
}

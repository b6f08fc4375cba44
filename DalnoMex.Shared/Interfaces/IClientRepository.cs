/*
 * Contract for looking up clients by id, by license or by being active, listing them all, and
 * committing one.
 */
using System;
using System.Collections.Generic;

namespace DalnoMex.Shared.Interfaces
{
    public interface IClientRepository
    {
        IClient FetchClientById(int clientId);
        IClient FetchClientByLicense(Guid license);
        IEnumerable<IClient> FetchAllClients();
        IEnumerable<IClient> FetchActiveClients();
        IClient CommitClient(IClient client);
    }
}

/*
 * Maps between the Client entity and the IClient interface. FromRepositoryObject copies the fields
 * into a new IClient from CoreContainer. ToRepositoryObject finds the entity with the matching
 * ClientId in the given context, or makes a new detached one, and copies the fields onto it.
 */
using System.Linq;
using DalnoMex.Data.Model;
using DalnoMex.Configuration;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Data.Repository
{
    internal static class ClientExtensions
    {
        public static IClient FromRepositoryObject(this Client source)
        {
            if (source == null)
                return null;

            var destination = CoreContainer.ResolveNew<IClient>();
            destination.ClientId = source.ClientId;
            destination.License = source.License;
            destination.Name = source.Name;
            destination.ActivateDate = source.ActivateDate;
            destination.DeactivateDate = source.DeactivateDate;
            return destination;
        }

        internal static Client ToRepositoryObject(this IClient source, DalnoMexModelContainer context)
        {
            if (source == null)
                return null;

            // ClientId serves only for this lookup. A new Client is not attached here, so the
            // caller must add it to the context.
            var destination = context.Clients.FirstOrDefault(x => x.ClientId == source.ClientId);
            if (destination == null)
            {
                destination = new Client();
            }
            destination.License = source.License;
            destination.Name = source.Name;
            destination.ActivateDate = source.ActivateDate;
            destination.DeactivateDate = source.DeactivateDate;

            return destination;
        }
    }
}

/*
 * Maps user records between the persistence entity and the IUser interface in both directions,
 * including each user's client through that type's own mapping extensions. Reading builds a fresh
 * container-resolved IUser and copies the fields across. Writing reuses the entity with the same
 * UserId from the given context, or a new one if none matches, then overwrites its fields.
 */
using System.Linq;
using DalnoMex.Configuration;
using DalnoMex.Data.Model;
using DalnoMex.Shared.Interfaces;


namespace DalnoMex.Data.Repository
{
    internal static class UserExtensions
    {
        public static IUser FromRepositoryObject(this User source)
        {
           // A null entity maps to null.
           if (source == null)
                return null;

            var retVal = CoreContainer.ResolveNew<IUser>();
            
            retVal.UserId = source.UserId;
            retVal.Username = source.Username;
            retVal.ActivateDate = source.ActivateDate;
            retVal.DeactivateDate = source.DeactivateDate;
            retVal.ADUsername = source.ADUsername;
            retVal.PasswordHash = source.PasswordHash;
            retVal.PasswordExpirationDate = source.PasswordExpirationDate;

            // The client is mapped only when one is loaded, so a user without one keeps an unset
            // Client.
            if (source.Client != null)
                retVal.Client = source.Client.FromRepositoryObject();

            return retVal;
        }

        public static User ToRepositoryObject(this IUser source, DalnoMexModelContainer context)
        {
            if (source == null)
                return null;

            // Matching on UserId makes repeated saves update the tracked entity rather than create
            // duplicates.
            var retVal = context.User.FirstOrDefault(x => x.UserId == source.UserId);

            if (retVal == null)
            {
                retVal = new User();
            }

            // UserId is not copied, so a new entity keeps its default id.
            retVal.Username = source.Username;
            retVal.ActivateDate = source.ActivateDate;
            retVal.DeactivateDate = source.DeactivateDate;
            retVal.ADUsername = source.ADUsername;
            retVal.PasswordHash = source.PasswordHash;
            retVal.PasswordExpirationDate = source.PasswordExpirationDate;

            retVal.Client = source.Client.ToRepositoryObject(context);
            return retVal;
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using DalnoMex.Data.Model;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Data.Repository
{
    #region Derived

    /// <summary>
    /// User repository working on its thread's shared context from ContextContainer. A null clientId
    /// means the users that belong to no client, such as the system account.
    /// </summary>
    public class UserRepository : DalnoMex.Shared.Interfaces.IUserRepository
    {
        public IUser FetchUserById(int userId)
        {
            var user = context.User.FirstOrDefault(x => x.UserId == userId);
            return user == null ? null : user.FromRepositoryObject();
        }

        public IUser FetchUserByUsername(int? clientId, string username)
        {
            var user = UsersOfClient(clientId).FirstOrDefault(x => x.Username == username);
            return user == null ? null : user.FromRepositoryObject();
        }

        public IUser FetchUserByADUsername(int? clientId, string username)
        {
            var user = UsersOfClient(clientId).FirstOrDefault(x => x.ADUsername == username);
            return user == null ? null : user.FromRepositoryObject();
        }

        public IEnumerable<IUser> FetchUsersByClientId(int? clientId)
        {
            return UsersOfClient(clientId).AsEnumerable().Select(x => x.FromRepositoryObject());
        }

        /// <summary>
        /// The user is inserted when the mapped row is detached and updated otherwise.
        /// </summary>
        public IUser CommitUser(IUser user)
        {
            var repoUser = user.ToRepositoryObject(context);

            if (repoUser.EntityState == System.Data.EntityState.Detached)
            {
                context.AddToUser(repoUser);
            }

            // The result is mapped after SaveChanges so that it carries the generated UserId.
            context.SaveChanges();
            return repoUser.FromRepositoryObject();
        }

        private IQueryable<User> UsersOfClient(int? clientId)
        {
            if (clientId == null)
            {
                return context.User.Where(x => x.Client == null);
            }
            return context.User.Where(x => x.Client.ClientId == clientId.Value);
        }

        private DalnoMexModelContainer context = ContextContainer.Instance;
    }

    #endregion
}

/*
 * Contract for finding users by id or by either username within an optional client, listing a
 * client's users, and committing one.
 */
using System.Collections.Generic;

namespace DalnoMex.Shared.Interfaces
{
    public interface IUserRepository
    {
        IUser FetchUserById(int userId);
        IUser FetchUserByUsername(int? clientId, string username);
        IUser FetchUserByADUsername(int? clientId, string username);
        IEnumerable<IUser> FetchUsersByClientId(int? clientId);
        IUser CommitUser(IUser user);
    }
}

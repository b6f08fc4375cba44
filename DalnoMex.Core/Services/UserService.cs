/*
 * Manages user accounts. SaveUser validates a user, commits it through an IUserRepository and logs
 * a create or update audit event, while CreateSystemUser builds the "system" account if it is not
 * already found. The constructor registers UserInfo and UserRepository with CoreContainer, which
 * the ResolveNew calls depend on.
 */
using DalnoMex.Configuration;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Core.Objects;
using DalnoMex.Data.Repository;
using DalnoMex.Shared.Security;
using System;
using System.Configuration;

namespace DalnoMex.Core.Services
{
    public class UserService
    {      
        public UserService()
        {
            CoreContainer.Register<IUser, UserInfo>();
            CoreContainer.Register<IUserRepository, UserRepository>();
        }

        public IUser CreateSystemUser()
        {
            // Returns the existing system user when one is found, so a call made after the account
            // exists saves nothing and logs no audit event.
            IUser systemUser = GetSystemUser();
            if (systemUser != null)
            {
                return systemUser;
            }

            var repo = CoreContainer.ResolveNew<IUserRepository>();

            IUser user = CoreContainer.ResolveNew<IUser>();
            user.Username = "system";
            // The first password is the deployment's own, from the SystemUserPassword setting.
            user.PasswordHash = PasswordUtility.HashPassword(ConfigurationManager.AppSettings["SystemUserPassword"]);
            // Expiry is set to the creation instant, the same moment as ActivateDate.
            user.PasswordExpirationDate = DateTime.UtcNow;
            user.ActivateDate = DateTime.UtcNow;


            return SaveUser(user);
        }

        public IUser GetSystemUser()
        {
            var repo = CoreContainer.ResolveNew<IUserRepository>();

            // Looked up by the username "system", with null passed as the first argument.
            return repo.FetchUserByUsername(null, "system");
        }

        public IUser SaveUser(IUser user)
        {
            user.Validate();
            var repo = CoreContainer.ResolveNew<IUserRepository>();

            // Checked before the commit so a first save logs CreateUserEvent; afterwards the user
            // always exists.
            bool isAdding = repo.FetchUserById(user.UserId) == null;

            user = repo.CommitUser(user);

            AuditService audit = new AuditService();

            if (isAdding)
            {
                // The audit event carries the user's Client, which CreateSystemUser leaves unset.
                audit.SaveAuditEvent(Shared.Enums.AuditEventType.CreateUserEvent, user.Client, "Added new user with username '" + user.Username + "'", user.UserId);
            }
            else
            {
                audit.SaveAuditEvent(Shared.Enums.AuditEventType.UpdateUserEvent, user.Client, "Updated user", user.UserId);
            }

            return user;
        }
    }
}

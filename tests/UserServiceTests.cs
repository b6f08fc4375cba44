/*
 * Tests UserService and UserRepository on the shared database. CountUsers and the explicit new
 * DalnoMexModelContainer read rows through a context of their own, apart from the one the services
 * share, so the checks see what was actually stored. Most tests use a username no other test uses.
 * "shared-name" is saved under two clients and under no client, to show that lookups are scoped by
 * client.
 */
using System;
using System.Linq;
using DalnoMex.Core.Objects;
using DalnoMex.Core.Services;
using DalnoMex.Data.Model;
using DalnoMex.Data.Repository;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Shared.Security;
using DalnoMex.Shared.Validation;
using Xunit;

namespace DalnoMex.Tests
{
    [Collection("Database")]
    public class UserServiceTests
    {
        private static int CountUsers(string username)
        {
            // A new context, disposed after the count, so the count comes from the database rather
            // than from entities held in memory.
            using (var context = new DalnoMexModelContainer())
            {
                return context.User.Count(x => x.Username == username);
            }
        }

        private static IUser NewUser(string username, IClient client)
        {
            // ADUsername is "AD\" plus the username, which the AD lookups below rely on.
            return new UserInfo { Username = username, ADUsername = "AD\\" + username, PasswordHash = PasswordUtility.HashPassword("pw"), ActivateDate = DateTime.UtcNow, PasswordExpirationDate = DateTime.UtcNow, Client = client };
        }

        [Fact]
        public void CreateSystemUser_CreatesTheSystemUserOnceWithItsAuditEntry()
        {
            var service = new UserService();

            IUser user = service.CreateSystemUser();
            // The second call returns the same UserId, and only one "system" row exists, so the
            // user is created only once.
            IUser again = service.CreateSystemUser();

            Assert.True(user.UserId > 0);
            Assert.Equal("system", user.Username);
            Assert.Null(user.Client);
            Assert.True(PasswordUtility.ComparePassword("tests-system-password", user.PasswordHash));
            Assert.False(PasswordUtility.ComparePassword("system", user.PasswordHash));
            Assert.Equal(user.UserId, again.UserId);
            Assert.Equal(1, CountUsers("system"));
            var entry = Assert.Single(DatabaseFixture.AuditEventsFor("CreateUserEvent", user.UserId));
            Assert.Equal("Added new user with username 'system'", entry.Information);
        }

        [Fact]
        public void SaveUser_ExistingUserIsUpdatedAndLogged()
        {
            var service = new UserService();
            IUser user = service.SaveUser(NewUser("update-me", null));

            user.ADUsername = "AD\\updated";
            // The user returned by the first save carries its UserId, so this save updates that
            // row. The row is then read back through a fresh context to check it was stored.
            IUser updated = service.SaveUser(user);

            Assert.Equal(user.UserId, updated.UserId);
            Assert.Equal(1, CountUsers("update-me"));
            using (var context = new DalnoMexModelContainer())
            {
                Assert.Equal("AD\\updated", context.User.Single(x => x.UserId == user.UserId).ADUsername);
            }
            var entry = Assert.Single(DatabaseFixture.AuditEventsFor("UpdateUserEvent", user.UserId));
            Assert.Equal("Updated user", entry.Information);
        }

        [Fact]
        public void SaveUser_InvalidUserIsRefusedAndNotStored()
        {
            var service = new UserService();
            IUser user = NewUser("no-hash", null);
            // The hash is removed after the user is built, so only that rule fails. A count of
            // zero shows that nothing was stored when validation failed.
            user.PasswordHash = null;

            Assert.Throws<ValidationException>(() => service.SaveUser(user));
            Assert.Equal(0, CountUsers("no-hash"));
        }

        [Fact]
        public void UserRepository_LookupsKeepClientsApart()
        {
            var clients = new ClientService();
            var users = new UserService();
            IClient first = clients.SaveClient(new ClientInfo { Name = "First", License = Guid.NewGuid(), ActivateDate = DateTime.UtcNow });
            IClient second = clients.SaveClient(new ClientInfo { Name = "Second", License = Guid.NewGuid(), ActivateDate = DateTime.UtcNow });
            IUser ofFirst = users.SaveUser(NewUser("shared-name", first));
            IUser ofSecond = users.SaveUser(NewUser("shared-name", second));
            IUser ofNone = users.SaveUser(NewUser("shared-name", null));
            var repo = new UserRepository();

            Assert.Equal(ofFirst.UserId, repo.FetchUserByUsername(first.ClientId, "shared-name").UserId);
            Assert.Equal(ofSecond.UserId, repo.FetchUserByUsername(second.ClientId, "shared-name").UserId);
            // A null clientId selects only users without a client, so the user saved without one
            // is found instead of either client's user.
            Assert.Equal(ofNone.UserId, repo.FetchUserByUsername(null, "shared-name").UserId);
            Assert.Equal(ofFirst.UserId, repo.FetchUserByADUsername(first.ClientId, "AD\\shared-name").UserId);
            Assert.Equal(ofNone.UserId, repo.FetchUserByADUsername(null, "AD\\shared-name").UserId);
            // Lookups are scoped by client, so a username that does not exist under this client
            // gives null.
            Assert.Null(repo.FetchUserByUsername(first.ClientId, "system"));
            Assert.Equal(second.ClientId, repo.FetchUserById(ofSecond.UserId).Client.ClientId);
            // The second client has exactly one user, so the sequence must hold only that user's
            // id.
            Assert.Equal(new[] { ofSecond.UserId }, repo.FetchUsersByClientId(second.ClientId).Select(x => x.UserId));
        }
    }
}

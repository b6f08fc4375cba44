/*
 * Runs ClientService and AuditService against the shared SQLite database of the "Database"
 * collection and checks results both through the services and by reading stored rows with
 * DatabaseFixture.AuditEventsFor. Every client gets a new random licence, so lookups by licence or
 * ClientId stay apart from rows other tests leave in the same database. One test also runs saves
 * and lookups from several threads at once.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using DalnoMex.Core.Objects;
using DalnoMex.Core.Services;
using DalnoMex.Data.Model;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Shared.Validation;
using Xunit;

namespace DalnoMex.Tests
{
    /// <summary>
    /// Joins the collection whose DatabaseFixture creates the database before the first test here
    /// runs.
    /// </summary>
    [Collection("Database")]
    public class ClientAndAuditServiceTests
    {
        /// <summary>
        /// Public and static so ServiceTests can seed clients the same way; Guid.NewGuid keeps each
        /// licence unique.
        /// </summary>
        public static IClient SaveClient(string name, DateTime activate, DateTime? deactivate)
        {
            return new ClientService().SaveClient(new ClientInfo { Name = name, License = Guid.NewGuid(), ActivateDate = activate, DeactivateDate = deactivate });
        }

        [Fact]
        public void SaveClient_AddsThenUpdatesAndLogsBoth()
        {
            var service = new ClientService();
            IClient client = SaveClient("Logged", DateTime.UtcNow, null);

            client.Name = "Logged again";
            // The object from the first save has a ClientId above zero, so this second save is an
            // update: the id stays the same.
            IClient updated = service.SaveClient(client);

            Assert.True(client.ClientId > 0);
            Assert.Equal(client.ClientId, updated.ClientId);
            // Assert.Single requires exactly one create event and one update event for this
            // client, so a duplicate insert or a second log entry fails the test.
            var added = Assert.Single(DatabaseFixture.AuditEventsFor("CreateClientEvent", client.ClientId));
            Assert.Equal("Added new client with license '" + client.License + "'", added.Information);
            Assert.Equal(client.ClientId, added.Client.ClientId);
            var update = Assert.Single(DatabaseFixture.AuditEventsFor("UpdateClientEvent", client.ClientId));
            Assert.Equal("Updated client", update.Information);
            Assert.Equal("Logged again", service.GetClientByLicense(client.License).Name);
        }

        [Fact]
        public void SaveClient_ThreadsSavingAtOnceEachGetTheirOwnClients()
        {
            // The model's metadata is loaded once, before the threads start.
            SaveClient("Before the threads", DateTime.UtcNow, null);
            // An Assert failing on a worker thread would not fail the test by itself, so each
            // thread queues its exception and the final Assert.Empty reports it.
            var errors = new ConcurrentQueue<Exception>();
            var threads = Enumerable.Range(0, 4).Select(n => new Thread(() =>
            {
                try
                {
                    for (int i = 0; i < 10; i++)
                    {
                        // Each of the four threads makes ten clients and reads each one back at
                        // once through a new ClientService on the same thread: forty save and
                        // lookup pairs in all.
                        IClient client = SaveClient("Thread " + n, DateTime.UtcNow, null);
                        Assert.Equal(client.ClientId, new ClientService().GetClientByLicense(client.License).ClientId);
                    }
                }
                catch (Exception ex)
                {
                    errors.Enqueue(ex);
                }
            })).ToList();

            threads.ForEach(x => x.Start());
            // Join waits for every thread, so the queue is complete before it is checked.
            threads.ForEach(x => x.Join());

            Assert.Empty(errors);
        }

        [Fact]
        public void GetClientByLicense_FindsTheClientOrNull()
        {
            var service = new ClientService();
            IClient client = SaveClient("By licence", DateTime.UtcNow, null);

            Assert.Equal(client.ClientId, service.GetClientByLicense(client.License).ClientId);
            // A licence that no client has yields null, not an exception.
            Assert.Null(service.GetClientByLicense(Guid.NewGuid()));
        }

        [Fact]
        public void GetClients_OnlyActiveLeavesOutExpiredAndNotYetActive()
        {
            var service = new ClientService();
            // The windows sit a minute either side of now: active spans now, expired ended a
            // minute ago and ahead starts in a minute.
            IClient active = SaveClient("Active", DateTime.UtcNow.AddMinutes(-1), DateTime.UtcNow.AddMinutes(1));
            IClient expired = SaveClient("Expired", DateTime.UtcNow.AddDays(-10), DateTime.UtcNow.AddMinutes(-1));
            IClient ahead = SaveClient("Ahead", DateTime.UtcNow.AddMinutes(1), null);

            var onlyActive = service.GetClients(true).Select(x => x.ClientId).ToList();
            var all = service.GetClients(false).Select(x => x.ClientId).ToList();

            // Contains, rather than an exact list, is used because clients from other tests are in
            // the same table.
            Assert.Contains(active.ClientId, onlyActive);
            Assert.DoesNotContain(expired.ClientId, onlyActive);
            Assert.DoesNotContain(ahead.ClientId, onlyActive);
            Assert.Contains(active.ClientId, all);
            Assert.Contains(expired.ClientId, all);
            Assert.Contains(ahead.ClientId, all);
        }

        [Fact]
        public void SaveAuditEvent_StoredAuditIdUpdatesThatRow()
        {
            var audit = new AuditService();
            IClient client = SaveClient("Audited", DateTime.UtcNow, null);
            audit.SaveAuditEvent(AuditEventType.LoginEvent, client, "first", client.ClientId);
            AuditEvent stored = Assert.Single(DatabaseFixture.AuditEventsFor("LoginEvent", client.ClientId));

            // Passing the stored AuditId overwrites that row. The old LoginEvent is gone, and the
            // single LogoutEvent keeps the same AuditId with the new text.
            audit.SaveAuditEvent(new AuditEventInfo { AuditId = stored.AuditId, EventType = AuditEventType.LogoutEvent, Information = "second", Date = DateTime.UtcNow, AffectedObjectId = client.ClientId, Client = client });

            Assert.Empty(DatabaseFixture.AuditEventsFor("LoginEvent", client.ClientId));
            var updated = Assert.Single(DatabaseFixture.AuditEventsFor("LogoutEvent", client.ClientId));
            Assert.Equal(stored.AuditId, updated.AuditId);
            Assert.Equal("second", updated.Information);
        }

        [Fact]
        public void SaveAuditEvent_UnknownEventIsRefused()
        {
            // An UnknownEvent is refused with ValidationException, and the follow-up query shows
            // no row was written for it.
            Assert.Throws<ValidationException>(() => new AuditService().SaveAuditEvent(AuditEventType.UnknownEvent, null, "unknown", 424242));

            Assert.Empty(DatabaseFixture.AuditEventsFor("UnknownEvent", 424242));
        }
    }
}

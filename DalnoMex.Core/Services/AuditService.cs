/*
 * Writes audit records through the entity model. The short overloads build an event stamped with
 * the current UTC time and pass it to the IAuditEvent overload, which validates it, upserts a
 * Data.Model.AuditEvent by AuditId and commits in a context it opens and disposes on each call.
 * The constructor registers AuditEventInfo so that ResolveNew<IAuditEvent> can build the event.
 */
using System;
using System.Linq;
using DalnoMex.Configuration;
using DalnoMex.Data;
using DalnoMex.Data.Repository;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;
using DalnoMex.Core.Objects;

namespace DalnoMex.Core.Services
{
    public class AuditService
    {
        public AuditService()
        {
            CoreContainer.Register<IAuditEvent, AuditEventInfo>();
        }

        /// <summary>
        /// Eagerly loads the User and Client navigations with the events, so callers can read them
        /// from the query results without separate loads.
        /// </summary>
        protected IQueryable<Data.Model.AuditEvent> AllAuditEvents(Data.Model.DalnoMexModelContainer context)
        {
            return context.AuditEvents
                .Include("User")
                .Include("Client");
        }

        public void SaveAuditEvent(IAuditEvent e)
        {
            e.Validate();
            using (Data.Model.DalnoMexModelContainer context = new Data.Model.DalnoMexModelContainer())
            {
                var repo = new BaseRepository<Data.Model.AuditEvent>(context);

                Data.Model.AuditEvent existing = repo.FirstOrDefault(x => x.AuditId == e.AuditId);

                bool isAdding = false;

                // No row with this AuditId means an insert; otherwise the row that was found is
                // overwritten field by field.
                if (existing == null)
                {
                    isAdding = true;
                    existing = new Data.Model.AuditEvent();
                }

                existing.AffectedObjectId = e.AffectedObjectId;
                existing.SecondAffectedObjectId = e.SecondAffectedObjectId;
                // A null Client leaves the entity's Client untouched; otherwise the client is
                // re-read from this context by ClientId, so it becomes null when no such client
                // exists.
                if (e.Client != null)
                {
                    existing.Client = context.Clients.FirstOrDefault(x => x.ClientId == e.Client.ClientId);
                }

                existing.Date = e.Date;
                // Stored as the enum member's name, e.g. CreateClientEvent becomes the string
                // "CreateClientEvent".
                existing.EventType = e.EventType.ToString();
                existing.Information = e.Information;

                if (isAdding)
                {
                    repo.Add(existing);
                }

                context.SaveChanges();
            }
        }

        public void SaveAuditEvent(AuditEventType eventType, IClient client, string information)
        {
            SaveAuditEvent(eventType, client, information, null, null);
        }

        public void SaveAuditEvent(AuditEventType eventType, IClient client, string information, int? affectedObjectId)
        {
            SaveAuditEvent(eventType, client, information, affectedObjectId, null);
        }

        public void SaveAuditEvent(AuditEventType eventType, IClient client, string information, int? affectedObjectId, int? secondAffectedObjectId)
        {
            IAuditEvent e = CoreContainer.ResolveNew<IAuditEvent>();

            e.Client = client;
            e.Date = DateTime.UtcNow;
            e.EventType = eventType;
            e.Information = information;
            e.AffectedObjectId = affectedObjectId;
            e.SecondAffectedObjectId = secondAffectedObjectId;

            this.SaveAuditEvent(e);
        }
    }
}

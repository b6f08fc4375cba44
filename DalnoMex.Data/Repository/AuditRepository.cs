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
    /// Repository for audit events, working on its thread's shared context from ContextContainer so
    /// that every change made through it is saved by the same SaveChanges.
    /// </summary>
    internal class AuditRepository : DalnoMex.Shared.Interfaces.IAuditRepository
    {
        public IEnumerable<IAuditEvent> FetchAllAuditEvents()
        {
            // AsEnumerable ends the database query here, so the mapping to IAuditEvent runs in
            // memory and never has to be translated to SQL.
            return context.AuditEvents.AsEnumerable().Select(x => x.FromRepositoryObject());
        }

        /// <summary>
        /// A null affectedObjectId skips the object filter and returns every event of the given
        /// types. A match on either the first or the second affected object counts.
        /// </summary>
        public IEnumerable<IAuditEvent> FetchAuditEventsForObject(AuditEventType[] type, int? affectedObjectId)
        {
            // Event types are stored as enum names in text, so the filter compares by name. An
            // empty array matches no events.
            var types = type.Select(x => x.ToString());
            return context.AuditEvents.Where(
                x => types.Contains(x.EventType) && (affectedObjectId == null || x.AffectedObjectId == affectedObjectId || x.SecondAffectedObjectId == affectedObjectId))
                  .AsEnumerable()
                  .Select(x => x.FromRepositoryObject());
        }

        /// <summary>
        /// ToRepositoryObject returns an attached row when AuditId already exists, or a new
        /// detached one. Only a detached row is added, so an existing event is updated and not
        /// inserted twice.
        /// </summary>
        public IAuditEvent CommitAuditEvent(IAuditEvent auditEvent)
        {
            var repoAuditEvent = auditEvent.ToRepositoryObject(context);
            if (repoAuditEvent == null)
                repoAuditEvent = new AuditEvent();

            if (repoAuditEvent.EntityState == System.Data.EntityState.Detached)
            {
                context.AuditEvents.AddObject(repoAuditEvent);
            }

            // The result is built after SaveChanges so that it carries the key assigned by the
            // database.
            context.SaveChanges();
            return repoAuditEvent.FromRepositoryObject();
        }

        /// <summary>
        /// Field initializer, so each instance takes its thread's shared context when it is constructed.
        /// </summary>
        private DalnoMexModelContainer context = ContextContainer.Instance;
    }

    #endregion
}

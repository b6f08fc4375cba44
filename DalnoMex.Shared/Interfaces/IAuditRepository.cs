/*
 * Contract for reading audit events, either all of them or by several event types and an optional
 * object id, and for committing one.
 */
using System.Collections.Generic;
using DalnoMex.Shared.Enums;

namespace DalnoMex.Shared.Interfaces
{
    public interface IAuditRepository
    {
        IEnumerable<IAuditEvent> FetchAllAuditEvents();
        IEnumerable<IAuditEvent> FetchAuditEventsForObject(AuditEventType[] type, int? affectedObjectId);
        IAuditEvent CommitAuditEvent(IAuditEvent auditEvent);
    }
}

/*
 * Contract for one audit record: its event kind, free text, time, up to two affected object ids
 * and the owning client.
 */
using System;
using DalnoMex.Shared.Enums;

namespace DalnoMex.Shared.Interfaces
{
    public interface IAuditEvent
    {
        int AuditId { get; set; }
        AuditEventType EventType { get; set; }
        string Information { get; set; }
        DateTime Date { get; set; }
        int? AffectedObjectId { get; set; }
        int? SecondAffectedObjectId { get; set; }
        IClient Client { get; set; }
    }
}

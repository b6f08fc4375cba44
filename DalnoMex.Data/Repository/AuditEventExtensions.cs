/*
 * Maps between the AuditEvent entity and the IAuditEvent interface. FromRepositoryObject copies
 * the fields and the client into a new object resolved from CoreContainer. ToRepositoryObject
 * copies them back onto the entity with the same AuditId in the given context, or onto a new
 * detached one, without adding or saving it.
 */
using System;
using System.Linq;
using DalnoMex.Data.Model;
using DalnoMex.Configuration;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Data.Repository
{
    internal static class AuditEventExtensions
    {
        public static IAuditEvent FromRepositoryObject(this AuditEvent source)
        {
            if (source == null)
                return null;

            var destination = CoreContainer.ResolveNew<IAuditEvent>();
            destination.AuditId = source.AuditId;
            destination.AffectedObjectId = source.AffectedObjectId;
            destination.SecondAffectedObjectId = source.SecondAffectedObjectId;
            destination.Client = source.Client == null ? null : source.Client.FromRepositoryObject();
            destination.Date = source.Date;
            // Parsing ignores letter case. A stored name that matches no AuditEventType member
            // makes Enum.Parse throw.
            destination.EventType = (AuditEventType)Enum.Parse(typeof(AuditEventType), source.EventType, true);
            destination.Information = source.Information;
            
            return destination;
        }

        public static AuditEvent ToRepositoryObject(this IAuditEvent source, DalnoMexModelContainer context)
        {
            if (source == null)
                return null;

            // AuditId is used only for this lookup and is never written onto the entity.
            var destination = context.AuditEvents.FirstOrDefault(x => x.AuditId == source.AuditId);
            if (destination == null)
            {
                destination = new AuditEvent();
            }
            destination.AffectedObjectId = source.AffectedObjectId;
            destination.SecondAffectedObjectId = source.SecondAffectedObjectId;
            destination.Client = source.Client == null ? null : source.Client.ToRepositoryObject(context);
            destination.Date = source.Date;
            destination.EventType = source.EventType.ToString();
            destination.Information = source.Information;

            return destination;
        }
    }
}

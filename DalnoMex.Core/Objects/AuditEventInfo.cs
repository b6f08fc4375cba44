/*
 * Holds one audit record as a plain property bag behind IAuditEvent. AuditService registers it
 * with CoreContainer, fills it in its SaveAuditEvent overloads, and then copies each field onto a
 * Data.Model.AuditEvent entity. No property checks its input.
 */
using System;
using DalnoMex.Shared.Enums;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Core.Objects
{
    public class AuditEventInfo : IAuditEvent
    {
        #region IAuditEvent Members

        /// <summary>
        /// Matched against stored rows when saving; if no stored row has this AuditId, AuditService
        /// inserts a new one.
        /// </summary>
        private int _AuditId;

        public int AuditId
        {
            get { return _AuditId; }
            set { _AuditId = value; }
        }
        private AuditEventType _EventType;

        public AuditEventType EventType
        {
            get { return _EventType; }
            set { _EventType = value; }
        }
        private string _Information;

        public string Information
        {
            get { return _Information; }
            set { _Information = value; }
        }
        private DateTime _Date;

        public DateTime Date
        {
            get { return _Date; }
            set { _Date = value; }
        }
        /// <summary>
        /// Nullable so an event can name no affected object; the shorter SaveAuditEvent overloads
        /// pass null here.
        /// </summary>
        private int? _AffectedObjectId;

        public int? AffectedObjectId
        {
            get { return _AffectedObjectId; }
            set { _AffectedObjectId = value; }
        }
        private int? _SecondAffectedObjectId;

        public int? SecondAffectedObjectId
        {
            get { return _SecondAffectedObjectId; }
            set { _SecondAffectedObjectId = value; }
        }
        private IClient _Client;

        public IClient Client
        {
            get { return _Client; }
            set { _Client = value; }
        }

        #endregion
    }
}

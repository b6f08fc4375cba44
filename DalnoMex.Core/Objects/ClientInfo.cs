/*
 * Carries a client's identity, license and activation dates behind IClient; ClientService
 * registers it with CoreContainer so ResolveNew<IClient> yields this type, and AuditService reads
 * its ClientId to link audit rows.
 */
using System;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Core.Objects
{
    public class ClientInfo : IClient
    {
        #region IClient Members

        private int _ClientId;

        public int ClientId
        {
            get { return _ClientId; }
            set { _ClientId = value; }
        }
        private string _Name;

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        /// <summary>
        /// ClientService.GetClientByLicense looks clients up by this value, and the audit text for
        /// a newly created client includes it.
        /// </summary>
        private Guid _License;

        public Guid License
        {
            get { return _License; }
            set { _License = value; }
        }
        private DateTime _ActivateDate;

        public DateTime ActivateDate
        {
            get { return _ActivateDate; }
            set { _ActivateDate = value; }
        }
        private DateTime? _DeactivateDate;

        public DateTime? DeactivateDate
        {
            get { return _DeactivateDate; }
            set { _DeactivateDate = value; }
        }

        #endregion
    }
}

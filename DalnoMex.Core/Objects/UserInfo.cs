/*
 * Carries one user account behind IUser as plain get/set properties. UserService registers it with
 * CoreContainer, fills it when creating the system user, and passes it to the repository and to
 * audit logging, which reads Username, UserId and Client.
 */
using System;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Core.Objects
{
    public class UserInfo : IUser
    {
        #region IUser Members

        private int _UserId;

        public int UserId
        {
            get { return _UserId; }
            set { _UserId = value; }
        }
        private string _Username;

        public string Username
        {
            get { return _Username; }
            set { _Username = value; }
        }
        /// <summary>
        /// The getter hands out the stored array itself, so any change a caller makes to its bytes
        /// also changes this object's hash.
        /// </summary>
        private byte[] _PasswordHash;

        public byte[] PasswordHash
        {
            get { return _PasswordHash; }
            set { _PasswordHash = value; }
        }
        private string _ADUsername;

        public string ADUsername
        {
            get { return _ADUsername; }
            set { _ADUsername = value; }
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
        private DateTime _PasswordExpirationDate;

        public DateTime PasswordExpirationDate
        {
            get { return _PasswordExpirationDate; }
            set { _PasswordExpirationDate = value; }
        }
        /// <summary>
        /// Passed as the client of the user's audit events; CreateSystemUser never sets it.
        /// </summary>
        private IClient _Client;

        public IClient Client
        {
            get { return _Client; }
            set { _Client = value; }
        }

        #endregion
    }
}

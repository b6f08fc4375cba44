/*
 * User contract: plain and AD login names, stored password hash, activation window, password
 * expiry and owning client.
 */
using System;

namespace DalnoMex.Shared.Interfaces
{
    public interface IUser
    {
        int UserId { get; set; }
        string Username { get; set; }
        byte[] PasswordHash { get; set; }
        string ADUsername { get; set; }
        DateTime ActivateDate { get; set; }
        DateTime? DeactivateDate { get; set; }
        DateTime PasswordExpirationDate { get; set; }
        IClient Client { get; set; }
    }
}

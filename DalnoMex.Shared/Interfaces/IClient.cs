/*
 * Client contract: id, name, license guid, and an activation window with an optional end.
 */
using System;

namespace DalnoMex.Shared.Interfaces
{
    public interface IClient
    {
        int ClientId { get; set; }
        string Name { get; set; }
        Guid License { get; set; }
        DateTime ActivateDate { get; set; }
        DateTime? DeactivateDate { get; set; }
    }
}

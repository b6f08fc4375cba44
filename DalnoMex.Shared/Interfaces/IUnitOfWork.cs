/*
 * Contract exposing one Entity Framework ObjectContext through a read-only property.
 */
using System.Data.Objects;

namespace DalnoMex.Shared.Interfaces
{
    public interface IUnitOfWork
    {
        ObjectContext Context { get; }
    }
}

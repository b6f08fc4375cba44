/*
 * Each instance opens its own DalnoMexModelContainer and exposes it through Context as a plain
 * ObjectContext.
 */
using System.Data.Objects;
using DalnoMex.Data.Model;
using DalnoMex.Shared.Interfaces;

namespace DalnoMex.Core.Objects
{
	public class UnitOfWork : IUnitOfWork
	{
		protected ObjectContext _context = new DalnoMexModelContainer();

		public ObjectContext Context
		{
			get { return _context; }
		}
	}
}

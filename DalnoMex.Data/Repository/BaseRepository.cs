/*
 * Generic repository over one entity type in an ObjectContext. The constructor creates the
 * ObjectSet for T, and the methods query that set or stage new objects in it. None of them saves;
 * changes reach the store only when the caller runs SaveChanges on Context.
 */
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;

namespace DalnoMex.Data.Repository
{
    /// <summary>
    /// base respository class
    /// </summary>
    /// <typeparam name="T">T</typeparam>
    public class BaseRepository<T> where T : EntityObject
    {
        protected IObjectSet<T> _objectSet;
        protected ObjectContext _context;

        public ObjectContext Context
        {
            get { return _context; }
        }

        public IObjectSet<T> ObjectSet
        {
            get { return _objectSet; }
        }

        public BaseRepository(ObjectContext context)
        {
            _context = context;
            _objectSet = context.CreateObjectSet<T>();
        }

        /// <summary>
        /// The Func parameter binds to LINQ to Objects. The whole set is read and filtered in
        /// memory, and AsQueryable only wraps the result.
        /// </summary>
        public IQueryable<T> Where(Func<T, bool> predicate)
        {
            return _objectSet.Where(predicate).AsQueryable();
        }

        public T FirstOrDefault()
        {
            return _objectSet.FirstOrDefault();
        }

        public T FirstOrDefault(Func<T, bool> predicate)
        {
            return _objectSet.FirstOrDefault(predicate);
        }

        public IQueryable<T> All()
        {
            return _objectSet.AsQueryable();
        }

        public void Add(T obj)
        {
            _objectSet.AddObject(obj);
        }
    }
}

namespace DalnoMex.Data.Model
{
    /// <summary>
    /// Holds one DalnoMexModelContainer that is shared by every repository in the process.
    /// </summary>
    internal sealed class ContextContainer
    {
        private static object _lock = new object();
        protected static DalnoMexModelContainer _context = null;

        public static DalnoMexModelContainer Instance
        {
            get
            {
                return GetContext();
            }
        }

        private static DalnoMexModelContainer GetContext()
        {
            // The lock stops two threads that arrive at the same time from each creating a
            // context. The context itself is still shared by every caller afterwards.
            lock (_lock)
            {
                if (_context == null)
                {
                    _context = new DalnoMexModelContainer();
                }
            }

            return _context;
        }
    }
}

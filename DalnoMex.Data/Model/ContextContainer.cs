namespace DalnoMex.Data.Model
{
    /// <summary>
    /// Holds one DalnoMexModelContainer for each thread, shared by every repository on that thread;
    /// a context must not be used by two threads at once.
    /// </summary>
    internal sealed class ContextContainer
    {
        private static object _lock = new object();
        [System.ThreadStatic]
        private static DalnoMexModelContainer _context = null;

        public static DalnoMexModelContainer Instance
        {
            get
            {
                return GetContext();
            }
        }

        private static DalnoMexModelContainer GetContext()
        {
            // The field is per thread, so each thread creates its own context on first use and
            // shares it with every caller on that thread afterwards.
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

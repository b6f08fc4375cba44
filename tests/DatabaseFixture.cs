using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using DalnoMex.Data.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalnoMex.Tests
{
    /// <summary>
    /// Makes a fresh SQLite database from the shipped DalnoMexModel.sql before the first context is
    /// built; the shared contexts then use it for every test of the collection.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain.CurrentDomain.SetData("DataDirectory", folder);
            string file = Path.Combine(folder, "dalnomex-tests.db");
            File.Delete(file);
            using (var connection = new SQLiteConnection("Data Source=" + file))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(folder, "DalnoMexModel.sql"));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Reads the stored audit events with a context of their own, so nothing is served from the
        /// shared context's cache.
        /// </summary>
        public static AuditEvent[] AuditEventsFor(string eventType, int affectedObjectId)
        {
            using (var context = new DalnoMexModelContainer())
            {
                return context.AuditEvents.Include("Client")
                    .Where(x => x.EventType == eventType && x.AffectedObjectId == affectedObjectId)
                    .ToArray();
            }
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}

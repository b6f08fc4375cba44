// The two run-time workarounds that let the EF4 model run on Mono against SQLite, which stands in
// here for the SQL Server the model was made for. They are installed once, when this assembly is
// loaded, so before any DalnoMexModelContainer is built:
// 1. Mono's System.Data.Entity lacks its System.Data.Resources.*.xsd schema resources, without which
//    the metadata cannot be read; EntityFramework 6.4.4 carries the same resources and is handed
//    out for them. Where System.Data.Entity has its own, this is never asked.
// 2. System.Data.SQLite reads columns declared INTEGER (the keys) as Int64, which EF4 refuses for
//    the Int32 keys; each opened connection reads them as Int32.
using System;
using System.Data;
using System.Data.SQLite;
using System.Reflection;

namespace DalnoMex.Data.Model
{
    internal static class MonoSupport
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Install()
        {
            AppDomain.CurrentDomain.ResourceResolve += (sender, args) => args.Name.StartsWith("System.Data.Resources.")
                ? Assembly.Load("EntityFramework, Version=6.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
                : null;

            SQLiteConnection.Changed += (sender, args) =>
            {
                var connection = sender as SQLiteConnection;
                if (args.EventType == SQLiteConnectionEventType.Opened && connection != null)
                {
                    connection.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
                    connection.AddTypeMapping("INTEGER", DbType.Int32, false);
                }
            };
        }
    }
}

namespace System.Runtime.CompilerServices
{
    // The attribute the C# compiler looks for; .NET Framework 4.8 does not define it.
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

// Stands in for CSLA's Csla.Data.ContextManager<C>: one LINQ to SQL DataContext per database name and thread, shared
// by nested GetManager calls and disposed when the outermost manager is. The database name is a connection string
// of the program's config; the context runs on the connection that the Data stand-in hands out for it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Csla.Data
{
    public class ContextManager<C> : IDisposable where C : DataContext
    {
        [ThreadStatic]
        private static Dictionary<string, ContextManager<C>> managers;

        private readonly string label;
        private readonly IDbConnection connection;
        private readonly C context;
        private int refCount;

        private ContextManager(string database)
        {
            label = database;
            connection = DatabaseFactory.CreateDatabase(database).CreateConnection();
            context = (C)Activator.CreateInstance(typeof(C), connection);
        }

        public static ContextManager<C> GetManager(string database)
        {
            if (managers == null)
                managers = new Dictionary<string, ContextManager<C>>();
            ContextManager<C> manager;
            if (!managers.TryGetValue(database, out manager))
            {
                manager = new ContextManager<C>(database);
                managers.Add(database, manager);
            }
            manager.refCount++;
            return manager;
        }

        public C DataContext
        {
            get { return context; }
        }

        public void Dispose()
        {
            refCount--;
            if (refCount > 0)
                return;
            managers.Remove(label);
            context.Dispose();
            connection.Dispose();
        }
    }
}

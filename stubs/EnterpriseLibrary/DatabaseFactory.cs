// Stands in for Enterprise Library's Microsoft.Practices.EnterpriseLibrary.Data.DatabaseFactory:
// creates the Database named by a connection string of the program's config (ConfigurationManager.ConnectionStrings).
using System;
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException("No connection string named '" + name + "' in the configuration.");
            return new Database(settings.ConnectionString);
        }
    }
}

// Stand-in for MicroFour StrataFrame's data sources (not served by NuGet): a SQL data source hands on to
// MariaDB through MySqlConnector; server, user and password come from the connection string named after
// the data source type in the program's App.config.
using System.Collections.Generic;
using System.Configuration;
using MySqlConnector;

namespace MicroFour.StrataFrame.Data
{
    public enum DataSourceTypeOptions
    {
        SQL
    }

    public static class ConnectionManager
    {
        private static readonly Dictionary<string, (DataSourceTypeOptions Type, string Database)> RequiredItems = new Dictionary<string, (DataSourceTypeOptions, string)>();

        internal static readonly Dictionary<string, string> Connections = new Dictionary<string, string>();

        public static string ApplicationKey { get; set; }

        public static string ApplicationDefaultTitle { get; set; }

        public static string ApplicationDefaultDescription { get; set; }

        public static void AddRequiredDataSourceItem(string key, string title, DataSourceTypeOptions type, string database, string description)
        {
            RequiredItems[key] = (type, database);
        }

        public static void SetConnections()
        {
            foreach (KeyValuePair<string, (DataSourceTypeOptions Type, string Database)> item in RequiredItems)
            {
                MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings[item.Value.Type.ToString()].ConnectionString);
                builder.Database = item.Value.Database;
                Connections[item.Key] = builder.ConnectionString;
            }
        }
    }
}

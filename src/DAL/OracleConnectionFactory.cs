using System.Data.Common;
using MySqlConnector;

namespace ARCHIVE_SYS.DAL
{
    /// <summary>
    /// Gives the connections, commands and adapters of the program's one database. MariaDB, started
    /// in sql_mode=ORACLE (db/start.sh), stands in here for the Oracle database: no Oracle server and
    /// no Oracle client for net48 can be had. The connection is built from the Server, Database, ID
    /// and Password settings.
    /// </summary>
    public static class OracleConnectionFactory
    {
        public static MySqlConnection CreateConnection()
        {
            Properties.Settings settings = Properties.Settings.Default;
            MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder
            {
                Server = settings.Server,
                Database = settings.Database,
                UserID = settings.ID,
                Password = settings.Password,
                CharacterSet = "utf8mb4"
            };
            return new MySqlConnection(builder.ConnectionString);
        }

        public static MySqlCommand CreateCommand(string sql, DbConnection connection)
        {
            return new MySqlCommand(sql, (MySqlConnection)connection);
        }

        public static MySqlDataAdapter CreateDataAdapter(DbCommand command)
        {
            return new MySqlDataAdapter((MySqlCommand)command);
        }
    }
}

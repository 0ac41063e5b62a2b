using MySqlConnector;
using Npgsql;
using System.Data;
using System.Data.Common;

namespace Speak
{
    // Reads the hospital database on the connection string in constr. Errors are not caught here:
    // the callers catch them.
    class cs_con
    {
        public static string constr;

        // MariaDB/MySQL (Setting_SQL 0).
        public static DataTable getDT(string sql)
        {
            return Fill(new MySqlDataAdapter(sql, new MySqlConnection(constr)));
        }

        // PostgreSQL (Setting_SQL 1).
        public static DataTable getDT2(string sql)
        {
            return Fill(new NpgsqlDataAdapter(sql, new NpgsqlConnection(constr)));
        }

        static DataTable Fill(DbDataAdapter adapter)
        {
            DataTable dt = new DataTable();
            using (adapter)
            using (adapter.SelectCommand.Connection)
            {
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}

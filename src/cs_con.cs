using MySqlConnector;
using Npgsql;
using System.Data;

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
            DataTable dt = new DataTable();
            using (MySqlConnection con = new MySqlConnection(constr))
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, con))
            {
                da.Fill(dt);
            }
            return dt;
        }

        // PostgreSQL (Setting_SQL 1).
        public static DataTable getDT2(string sql)
        {
            DataTable dt = new DataTable();
            using (NpgsqlConnection con = new NpgsqlConnection(constr))
            using (NpgsqlDataAdapter da = new NpgsqlDataAdapter(sql, con))
            {
                da.Fill(dt);
            }
            return dt;
        }
    }
}

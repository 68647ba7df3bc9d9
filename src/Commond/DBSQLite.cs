using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

namespace DrabeZo.Commond
{
    /// <summary>
    /// SQLite access for the screens: the parameter screen creates the database and its tables,
    /// the data screen reads them.
    /// </summary>
    public class DBSQLite
    {
        /// <summary>
        /// Creates the database file named by the connection string when it does not exist yet;
        /// an existing file is kept as it is.
        /// </summary>
        public void CreateSQLiteDatabase(string connectionString)
        {
            string file = new SQLiteConnectionStringBuilder(connectionString).DataSource;
            if (!File.Exists(file))
            {
                using (SQLiteConnection conn = new SQLiteConnection(connectionString))
                {
                    conn.Open();
                }
            }
        }

        /// <summary>
        /// Runs one statement, such as CREATE TABLE, on the database.
        /// </summary>
        public void CreateSQLiteTable(string connectionString, string sql)
        {
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    
        /// <summary>
        /// Names of the tables the database holds; empty when the database file does not exist.
        /// </summary>
        public List<string> GetTableNames(string connectionString)
        {
            List<string> names = new List<string>();
            if (!File.Exists(new SQLiteConnectionStringBuilder(connectionString).DataSource))
                return names;
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteCommand cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = @type ORDER BY name", conn))
            {
                cmd.Parameters.AddWithValue("@type", "table");
                conn.Open();
                using (SQLiteDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                        names.Add(reader.GetString(0));
                }
            }
            return names;
        }

        /// <summary>
        /// Runs a query and returns its rows.
        /// </summary>
        public DataTable GetDataTable(string connectionString, string sql)
        {
            DataTable dt = new DataTable();
            using (SQLiteConnection conn = new SQLiteConnection(connectionString))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, conn))
            {
                adapter.Fill(dt);
            }
            return dt;
        }
    }
}

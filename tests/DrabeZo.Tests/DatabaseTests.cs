/*
 * Checks frmDatabase against SQLite content made through DBSQLite. Each test begins with
 * UI.NewWorkingFolder. One test fills two tables and reads them back through the screen's list and
 * grid; the other opens the screen with no database file.
 */
using DrabeZo.Commond;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DrabeZo.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void Data_screen_lists_the_tables_and_shows_the_rows_of_the_chosen_one()
        {
            UI.NewWorkingFolder();
            string db = DrabeZo.Properties.Resources.DBConnectionString;
            DBSQLite sql = new DBSQLite();
            sql.CreateSQLiteDatabase(db);
            // CreateSQLiteTable runs any single statement, so it also does the INSERT below.
            // Modify_No is left out and gets the integer primary key.
            sql.CreateSQLiteTable(db, "CREATE TABLE IF NOT EXISTS 'Password_Modify' ( 'Modify_No' INTEGER PRIMARY KEY NOT NULL, 'Password' TEXT, 'Modify_Time' TEXT )");
            sql.CreateSQLiteTable(db, "CREATE TABLE IF NOT EXISTS 'Process' ( 'Process_No' INTEGER PRIMARY KEY NOT NULL, 'Process_Memo' TEXT )");
            sql.CreateSQLiteTable(db, "INSERT INTO Password_Modify (Password, Modify_Time) VALUES ('1234', '10:00'), ('5678', '11:00')");

            frmDatabase frm = new frmDatabase();
            frm.Show();
            UI.Pump(100);
            ListBox tables = UI.Get<ListBox>(frm, "lstTables");
            // GetTableNames sorts with ORDER BY name, so "Password_Modify" comes before "Process"
            // ('a' sorts before 'r').
            Assert.Equal(new object[] { "Password_Modify", "Process" }, new System.Collections.ArrayList(tables.Items).ToArray());
            tables.SelectedIndex = 0;
            UI.Pump(100);
            // Selecting index 0 sets the grid's DataSource to the DataTable from SELECT * on that
            // table. The test expects the second inserted row at index 1.
            DataTable rows = (DataTable)UI.Get<DataGridView>(frm, "dgvData").DataSource;
            Assert.Equal(2, rows.Rows.Count);
            Assert.Equal("5678", rows.Rows[1]["Password"]);
            frm.Dispose();
        }

        [Fact]
        public void Data_screen_opens_with_an_empty_list_when_there_is_no_database()
        {
            string dir = UI.NewWorkingFolder();
            frmDatabase frm = new frmDatabase();
            frm.Show();
            UI.Pump(100);
            Assert.Empty(UI.Get<ListBox>(frm, "lstTables").Items);
            // GetTableNames checks File.Exists before opening a connection, so the screen must
            // leave the empty folder without a database file.
            Assert.Empty(Directory.GetFiles(dir));
            frm.Dispose();
        }
    }
}

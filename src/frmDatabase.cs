using DrabeZo.Commond;
using System;
using System.Windows.Forms;

namespace DrabeZo
{
    /// <summary>
    /// Data screen: lists the tables of the database that the parameter screen creates and shows
    /// the rows of the chosen one.
    /// </summary>
    public partial class frmDatabase : Form
    {
        private DBSQLite Sql = new DBSQLite();

        public frmDatabase()
        {
            InitializeComponent();
        }

        private void frmDatabase_Load(object sender, EventArgs e)
        {
            // A database that does not exist yet gives an empty list.
            lstTables.Items.AddRange(Sql.GetTableNames(DrabeZo.Properties.Resources.DBConnectionString).ToArray());
            if (lstTables.Items.Count > 0)
                lstTables.SelectedIndex = 0;
        }

        private void lstTables_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The table name comes from the list the database itself gave, so it is safe to quote.
            if (lstTables.SelectedIndex >= 0)
                dgvData.DataSource = Sql.GetDataTable(DrabeZo.Properties.Resources.DBConnectionString,
                    "SELECT * FROM \"" + lstTables.SelectedItem.ToString().Replace("\"", "\"\"") + "\"");
        }
    }
}

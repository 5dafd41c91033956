/*
 * Shows the rows of the pc table in a grid. They are loaded when the form loads and written back
 * when Save is clicked. The connection string is read from connect.txt when the fields are
 * initialized, so that file must exist before construction. The cell indent and font size come
 * from setting.ini, chosen by whether the row is selected.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Npgsql;

namespace invent_PC_DB
{
    public class Form1 : Form
    {
        DataGridView dataGridView1 = new DataGridView { Dock = DockStyle.Fill, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        Button button1 = new Button { Text = "Save", Dock = DockStyle.Bottom };
        DataTable table = new DataTable();
        NpgsqlDataAdapter adapter = new NpgsqlDataAdapter("SELECT * FROM pc", File.ReadAllText("connect.txt"));

        public Form1()
        {
            // setting.ini: blocks "main" and "selected", each: row height, text indent, font size
            string[] s = File.ReadAllLines("setting.ini");
            // The builder attaches itself to the adapter and supplies the insert, update and
            // delete commands that Update needs.
            new NpgsqlCommandBuilder(adapter);
            dataGridView1.RowTemplate.Height = int.Parse(s[1]);
            Controls.Add(dataGridView1);
            Controls.Add(button1);
            Load += (o, e) => { adapter.Fill(table); dataGridView1.DataSource = table; };
            button1.Click += (o, e) => adapter.Update(table);
            dataGridView1.CellFormatting += (o, e) =>
            {
                // An unselected row gives i = 1 and reads s[2] and s[3]. A selected row gives i =
                // 5 and reads s[6] and s[7].
                int i = dataGridView1.Rows[e.RowIndex].Selected ? 5 : 1;
                e.CellStyle.Padding = new Padding(int.Parse(s[i + 1]), 0, 0, 0);
                e.CellStyle.Font = new Font(Font.FontFamily, int.Parse(s[i + 2]));
            };
        }
    }
}

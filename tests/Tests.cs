/*
 * Runs the program three times in a fresh temporary directory. The first run writes a connection
 * string, the second adds and saves a pc row, and the third reloads the table and counts that row.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class Tests
{
    // Runs the program's Main and hands its window to act once it is idle.
    static void Start(Action<Form> act)
    {
        EventHandler h = null;
        // Idle fires repeatedly, so the handler removes itself first and acts only once per
        // launch.
        h = (s, e) => { Application.Idle -= h; act(Application.OpenForms[0]); };
        Application.Idle += h;
        typeof(invent_PC_DB.Form1).Assembly.EntryPoint.Invoke(null, null);
    }

    [Fact]
    public void SetupThenInventory()
    {
        // A new random directory starts without connect.txt.
        Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        const string c = "Host=localhost;Username=postgres;Password=postgres";
        Start(f => { f.Controls[0].Text = c; ((Button)f.Controls[1]).PerformClick(); });
        Assert.Equal(c, File.ReadAllText("connect.txt"));

        string name = Guid.NewGuid().ToString();
        // The Guid name matches only this run's row, so the count below should be exactly 1.
        Start(f => { ((DataTable)((DataGridView)f.Controls[0]).DataSource).Rows.Add(null, name, "room 1"); ((Button)f.Controls[1]).PerformClick(); f.Close(); });
        int n = 0;
        Start(f => { n = ((DataTable)((DataGridView)f.Controls[0]).DataSource).Select("name = '" + name + "'").Length; f.Close(); });
        Assert.Equal(1, n);
    }
}

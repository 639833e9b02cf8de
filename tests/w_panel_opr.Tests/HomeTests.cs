/*
 * Checks that a panel row typed into the home page's panel grid survives a restart. The first App
 * adds the row, runs the grid's end-edit handler as the grid would when editing ends, and keeps
 * the text it wrote to ipler.txt. The second App gets that text in its own folder before logging
 * in, then finds the row by address.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace w_panel_opr.Tests
{
    public class HomeTests
    {
        [Fact]
        public void PanelAddressWrittenByHandIsReadBackAtTheNextStart()
        {
            string file;
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                var grid = App.Get<DataGridView>(main, "dataGridView2");
                int row = grid.Rows.Add();
                grid[0, row].Value = "127.0.4.1";
                grid[1, row].Value = "9747";
                grid[2, row].Value = "PANEL-1";
                grid[3, row].Value = "00-11-22-33-44-55";
                grid[4, row].Value = "1 GIRIS";
                // CurrentCell is put on the edited cell so it agrees with the event arguments,
                // column 0 of the new row.
                grid.CurrentCell = grid[0, row];
                App.Call(main, "dataGridView2_CellEndEdit", grid, new DataGridViewCellEventArgs(0, row));
                file = File.ReadAllText(Path.Combine(main.directorym, "ipler.txt"));
            }
            using (var app = new App())
            {
                File.WriteAllText(Path.Combine(app.Folder, "ipler.txt"), file);
                Form2 main = app.LogIn();
                var grid = App.Get<DataGridView>(main, "dataGridView2");
                DataGridViewRow loaded = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "127.0.4.1");
                Assert.Equal("1 GIRIS", loaded.Cells[4].Value);
                // Column 6 was never typed, so this value is filled in by the program when it
                // loads the row.
                Assert.Equal("WAN", loaded.Cells[6].Value);
                Assert.Contains(App.Get<DataGridView>(main, "dataGridView1").Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "127.0.4.1");
            }
        }
    }
}

/*
 * Drives the settings window (Form5), opened from the logged-in main window (Form2), through the
 * App harness. Rows are typed into its grids and the save and delete handlers are invoked by name.
 * The results are then checked both in the database through app.Rows and in what Form2 reloads
 * afterwards. Each test builds its own App inside a using block, so data seeded with app.Execute
 * lives only for that test. Grid edits must come before the matching save click, and a row must be
 * made current before any handler that acts on the selection.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace w_panel_opr.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Opens Form5 through the main window's settings button handler and picks the wanted tab.
        /// Single() fails the test if the click opened no settings window or more than one. The 50
        /// ms pump lets the tab change and its handlers run before the caller touches the grids.
        /// </summary>
        static Form5 OpenSettings(Form2 main, string tab)
        {
            App.Click(main, "buttonayar_Click");
            Form5 f5 = Application.OpenForms.OfType<Form5>().Single();
            App.Get<TabControl>(f5, "tabControl1").SelectedTab = App.Get<TabPage>(f5, tab);
            App.Pump(50);
            return f5;
        }

        static DataGridView Grid(Form5 f5, string name) => App.Get<DataGridView>(f5, name);

        /// <summary>
        /// Making a cell current, rather than only setting a value, is what raises the grid's
        /// selection handlers. Pumping afterwards lets Form5 reload dependent grids, such as the
        /// readers of a chosen group, before the test reads them.
        /// </summary>
        static void Select(DataGridView grid, int row)
        {
            grid.CurrentCell = grid[0, row];
            App.Pump(50);
        }

        [Fact]
        public void PanelAndReaderSavedInSettingsAreReadByTheProgram()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                Form5 f5 = OpenSettings(main, "tabPage1");
                // The panel row goes into the grid before button1_Click saves it. The reader row
                // is added only afterwards, so it is saved by its own button3_Click.
                Grid(f5, "dataGridView1").Rows.Add(1, "127.0.6.1", "GİRİŞ PANELİ", 9747, "ANA PANEL", 0);
                App.Click(f5, "button1_Click");
                Grid(f5, "dataGridView2").Rows.Add(1, 1, "ANA KAPI", 1, 1, 0);
                App.Click(f5, "button3_Click");

                // ipleri_oku reloads Form2's panel grid. The saved name, address, port and type
                // must land in fixed columns 1, 5, 14 and 22 of dataGridView4. The terminal query
                // shows that saving a panel also writes a terminal row with the same name.
                App.Call(main, "ipleri_oku");
                DataGridView panels = App.Get<DataGridView>(main, "dataGridView4");
                Assert.Equal("1", panels[0, 0].Value.ToString());
                Assert.Equal("GİRİŞ PANELİ", panels[1, 0].Value);
                Assert.Equal("127.0.6.1", panels[5, 0].Value);
                Assert.Equal("9747", panels[14, 0].Value.ToString());
                Assert.Equal("ANA PANEL", panels[22, 0].Value);
                Assert.Equal("GİRİŞ PANELİ", app.Rows("SELECT tanim FROM terminal WHERE term_id=1").Single()[0]);

                // okuyucu_oku works from the number typed in textBox27 and must show the reader as
                // number, dash and name in label34. An empty app.Messages means no message box was
                // raised along the way.
                App.Get<TextBox>(main, "textBox27").Text = "1";
                App.Call(main, "okuyucu_oku");
                Assert.Equal("1- ANA KAPI", App.Get<Label>(main, "label34").Text);
                Assert.Equal("1", App.Get<TextBox>(main, "textBox45").Text);
                Assert.Empty(app.Messages);
            }
        }

        [Fact]
        public void SavingAKeyAgainChangesItsRowAndSilDeletesIt()
        {
            using (var app = new App())
            {
                // A panel and one of its readers already exist, so Form5 opens with them in the
                // first rows and the saves below must update rather than add. Each Single() would
                // fail on a duplicate row.
                app.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur, fonk) VALUES (1, '127.0.6.1', 'ESKİ', 9747, 'ANA PANEL', 0)");
                app.Execute("INSERT INTO reader (r_termid, r_id, r_grup, tanim, fonk, giris_kont) VALUES (1, 1, 0, 'ESKİ', 1, 0)");
                Form2 main = app.LogIn();
                Form5 f5 = OpenSettings(main, "tabPage1");
                DataGridView panels = Grid(f5, "dataGridView1");
                panels[2, 0].Value = "YENİ";
                App.Click(f5, "button1_Click");
                Assert.Equal("YENİ", app.Rows("SELECT tanim FROM ipler").Single()[0]);
                Assert.Equal("YENİ", app.Rows("SELECT tanim FROM terminal").Single()[0]);

                App.Get<TabControl>(f5, "tabControl1").SelectedTab = App.Get<TabPage>(f5, "tabPage2");
                Grid(f5, "dataGridView2")[2, 0].Value = "YENİ";
                Grid(f5, "dataGridView2")[3, 0].Value = "2";
                App.Click(f5, "button3_Click");
                // The typed "2" comes back as the integer 2, so the reader save converts the cell
                // text to a number before storing fonk.
                Assert.Equal(new object[] { "YENİ", 2 }, app.Rows("SELECT tanim, fonk FROM reader").Single());

                App.Get<TabControl>(f5, "tabControl1").SelectedTab = App.Get<TabPage>(f5, "tabPage1");
                // Delete acts on the current row, so row 0 is made current before button2_Click.
                // Both tables being empty afterwards shows that one delete removes the panel and
                // its terminal row together.
                Select(panels, 0);
                App.Click(f5, "button2_Click");
                Assert.Empty(app.Rows("SELECT * FROM ipler"));
                Assert.Empty(app.Rows("SELECT * FROM terminal"));
            }
        }

        [Fact]
        public void GroupMayPassOnlyTheTickedReaders()
        {
            using (var app = new App())
            {
                app.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur, fonk) VALUES (1, '127.0.6.1', 'P1', 9747, 'ANA PANEL', 0)");
                app.Execute("INSERT INTO reader (r_termid, r_id, r_grup, tanim, fonk, giris_kont) VALUES (1, 1, 0, 'GİRİŞ', 1, 0), (1, 2, 0, 'ÇIKIŞ', 2, 0)");
                Form2 main = app.LogIn();
                Form5 f5 = OpenSettings(main, "tabPage3");
                DataGridView groups = Grid(f5, "dataGridView3");
                // Group 5 is saved first. Selecting it then loads one check-box row per seeded
                // reader into dataGridView4, which is two here.
                groups.Rows.Add(5, "PERSONEL");
                App.Click(f5, "button5_Click");
                Select(groups, 0);
                DataGridView readers = Grid(f5, "dataGridView4");
                Assert.Equal(2, readers.RowCount);
                // Only the first reader is ticked, so button7_Click must store a single group and
                // reader pair. kart_grup reads back as 5L, a 64-bit value, while term_id and
                // reader_id read as int.
                readers[0, 0].Value = true;
                App.Click(f5, "button7_Click");

                Assert.Equal(new object[] { 5L, "PERSONEL" }, app.Rows("SELECT kart_grup, tanim FROM kart_grubu").Single());
                Assert.Equal(new object[] { 5L, 1, 1 }, app.Rows("SELECT kart_grup, term_id, reader_id FROM grup_okuyucu_det").Single());
            }
        }

        [Fact]
        public void ElevatorWithItsStopsIsShownByTheElevatorGroupWindow()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                Form5 f5 = OpenSettings(main, "tabPage4");
                DataGridView elevators = Grid(f5, "dataGridView5");
                // The elevator is saved and selected before its stops are entered, because
                // button10_Click stores the stops grid under the current elevator's number in
                // as_det.
                elevators.Rows.Add(1, "A BLOK", 1);
                App.Click(f5, "button8_Click");
                Select(elevators, 0);
                DataGridView stops = Grid(f5, "dataGridView6");
                stops.Rows.Add(1, "ZEMİN");
                stops.Rows.Add(2, "1. KAT");
                stops.Rows.Add(3, "2. KAT");
                App.Click(f5, "button10_Click");
                Assert.Equal(3, app.Rows("SELECT * FROM as_det WHERE as_no=1").Count);

                // pictureBox38_Click opens Form13, and the 200 ms pump lets it load. Its column
                // header joins elevator number and name with a dash. The row count skips the
                // grid's empty new-entry row.
                App.Call(main, "pictureBox38_Click", main, EventArgs.Empty);
                App.Pump(200);
                Form13 f13 = Application.OpenForms.OfType<Form13>().Single();
                DataGridView floors = App.Get<DataGridView>(f13, "dataGridView1");
                Assert.Equal("1-A BLOK", floors.Columns[1].HeaderText);
                Assert.Equal(3, floors.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
            }
        }

        [Fact]
        public void EachSettingsPartOpensOnlyWithItsRight()
        {
            using (var app = new App())
            {
                // Characters 7, 8, 9: AYARLAR-PANEL, -GRUP, -OKUYUCU; here only -GRUP.
                app.Execute("INSERT INTO kullanici (kullanici, sifre, sistemler) VALUES (@p0, @p1, @p2)", "ali", "1234", "0000000010000000");
                Form2 main = app.LogIn("ali", "1234");
                // All buttons are checked while only the first tab is shown, so the rights are
                // applied to the whole form when it opens, not per tab. Only the group save button
                // (button5) stays enabled.
                Form5 f5 = OpenSettings(main, "tabPage1");
                Assert.False(App.Get<Button>(f5, "button1").Enabled);
                Assert.False(App.Get<Button>(f5, "button8").Enabled);
                Assert.True(App.Get<Button>(f5, "button5").Enabled);
                Assert.False(App.Get<Button>(f5, "button3").Enabled);
            }
        }

        [Fact]
        public void MessagesOfTheChosenPanelAreListedThroughThe30409Listener()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                // Waits up to 40 rounds of 50 ms, two seconds in all, for main.iki to reach 1
                // before any datagram is sent.
                for (int i = 0; i < 40 && main.iki != 1; i++) App.Pump(50);
                Form5 f5 = OpenSettings(main, "tabPage5");
                App.Get<TextBox>(f5, "textBox1").Text = "127.0.6.1";
                // button11_Click takes the address filter from textBox1. Of the two datagrams sent
                // below, only the one from the matching address may reach listBox1.
                App.Click(f5, "button11_Click");

                foreach (string from in new[] { "127.0.6.2", "127.0.6.1" })
                {
                    using (var panel = new UdpClient(new IPEndPoint(IPAddress.Parse(from), 0)))
                    {
                        // Each datagram is sent from a socket bound to the address its text names.
                        // The listed item drops the leading "12:00:00 0" (ten characters) and the
                        // trailing line break, keeping the address and message.
                        byte[] line = Encoding.ASCII.GetBytes("12:00:00 0" + from + " KAPI ACIK\r\n");
                        panel.Send(line, line.Length, new IPEndPoint(IPAddress.Loopback, 30409));
                    }
                    // The 700 ms pump after each send lets the listener hand the datagram to the
                    // form before the next one goes out.
                    App.Pump(700);
                }

                Assert.Equal(new object[] { "127.0.6.1 KAPI ACIK" }, App.Get<ListBox>(f5, "listBox1").Items.Cast<object>().ToArray());
            }
        }

        [Fact]
        public void A30409MessageIsHandledOnTheMainWindowsThread()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                for (int i = 0; i < 40 && main.iki != 1; i++) App.Pump(50);
                using (var panel = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.20.1"), 0)))
                {
                    byte[] line = Encoding.ASCII.GetBytes("12:00:00 0127.0.20.1 KAPI ACIK\r\n");
                    panel.Send(line, line.Length, new IPEndPoint(IPAddress.Loopback, 30409));
                }
                // Thread.Sleep blocks the window's thread, so a datagram arriving meanwhile can
                // only wait. listBox13 staying empty shows the handling runs on that thread, and
                // the later pump lets it through.
                System.Threading.Thread.Sleep(700);    // the window's thread takes no message meanwhile
                ListBox messages = App.Get<ListBox>(main, "listBox13");
                Assert.Empty(messages.Items);
                App.Pump(700);
                Assert.Single(messages.Items);
            }
        }
    }
}

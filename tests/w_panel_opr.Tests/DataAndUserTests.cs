/*
 * Tests the data-download page and the user page of the main window against simulated panels.
 * Panels writes ipler.txt and starts the simulator before the login, because the page lists the
 * panels from that file. Swipes seeds a staff card and a visit and swipes both at panel 1, so each
 * download test starts with two new events. OpenDataPage logs in, opens the page and points its
 * two output folders into the App's folder. Fire raises events through the controls' protected On*
 * methods, and WaitWhile waits on the timer that a command keeps running while it works.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Simulator = PanelSim.Simulator;
using Xunit;

namespace w_panel_opr.Tests
{
    public class DataAndUserTests
    {
        /// <summary>
        /// The staff card number (in kartlar and kart_ekler) and the visitor card number (in
        /// ziyaretci) used by Swipes.
        /// </summary>
        const uint Staff = 1001, Visitor = 2002;

        /// <summary>Panels 1..count on 127.0.10.x, in the program's panel list through ipler.txt.</summary>
        static Simulator Panels(App app, int count = 1)
        {
            // AnnounceCount is 0, and the simulator's output is discarded.
            var sim = new Simulator { AnnounceCount = 0, MessagePort = 39010, Output = TextWriter.Null };
            string lines = "";
            for (int id = 1; id <= count; id++)
            {
                sim.Add(id, "127.0.10." + id);
                lines += "127.0.10." + id + ";9747;PANEL" + id + ";00-00-00-00-00-0" + id + ";" + id + " PANEL" + id + "; ; ;STATIK IP;E;;;;\r\n";
            }
            // The file is written once with every panel and replaces any earlier ipler.txt.
            File.WriteAllText(Path.Combine(app.Folder, "ipler.txt"), lines);
            sim.Start();
            return sim;
        }

        /// <summary>A staff card (kartlar + kart_ekler) and an open visit, both swiped at panel 1.</summary>
        static void Swipes(App app, PanelSim.Panel panel)
        {
            app.Execute("INSERT INTO kartlar (kartno, kart_grup, kart) VALUES (@p0, 1, @p0)", (long)Staff);
            app.Execute("INSERT INTO kart_ekler (kartno, ana_kartno, ad, soyad, kod) VALUES (@p0, @p0, 'ALI', 'VELI', 'S1')", (long)Staff);
            app.Execute("INSERT INTO ziyaretci (kartno, giris_tarih, ad, soyad, grup) VALUES (@p0, @p1, 'AYSE', 'KAYA', 0)", (long)Visitor, DateTime.Now.AddHours(-1));
            // The first argument is the reader: the staff card swipes on reader 1 and the visitor
            // on reader 2, as the movement rows are checked later.
            panel.Swipe(1, Staff);
            panel.Swipe(2, Visitor);
        }

        static Form2 OpenDataPage(App app)
        {
            Form2 main = app.LogIn();
            Click(main, "buttondataindir");
            // textBox33 is the DATA folder and textBox34 the monthly AYLIK folder. The download
            // test finds data.txt and the month file in these folders.
            App.Get<TextBox>(main, "textBox33").Text = Path.Combine(app.Folder, "DATA");
            App.Get<TextBox>(main, "textBox34").Text = Path.Combine(app.Folder, "AYLIK");
            return main;
        }

        /// <summary>Raises a control's event as the user's click or right-click does.</summary>
        static void Fire(Control control, string method, EventArgs e)
        {
            // The exact runtime type of e picks the overload, so MouseEventArgs reaches
            // OnMouseDown or OnMouseClick and EventArgs reaches OnClick.
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            App.Pump(50);
        }

        static void Click(Form2 main, string control) => Fire(App.Get<Control>(main, control), "OnClick", EventArgs.Empty);

        static void RightClick(Form2 main, string control) =>
            Fire(App.Get<Control>(main, control), "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0));

        static void WaitWhile(Func<bool> busy)
        {
            // At most 100 rounds of Pump(100), so a timer that never stops ends the wait and the
            // assertions that follow fail, instead of the test hanging.
            for (int i = 0; i < 100 && busy(); i++)
                App.Pump(100);
        }

        static string[] Lines(ListBox list) => list.Items.Cast<object>().Select(Convert.ToString).ToArray();

        [Fact]
        public void OpeningTheDataPageListsThePanelsAndRestoresTheSettingsOfPathTxt()
        {
            string settings, folder;
            using (var app = new App())
            {
                Form2 main = OpenDataPage(app);
                folder = App.Get<TextBox>(main, "textBox34").Text;
                // The first App has no panels; it only produces path.txt. Clicking textBox32 and
                // typing 6 there is what the second App must get back.
                Fire(App.Get<TextBox>(main, "textBox32"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                App.Get<TextBox>(main, "textBox32").Text = "6";
                settings = File.ReadAllText(Path.Combine(app.Folder, "path.txt"));
            }
            using (var app = new App())
            using (Panels(app))
            {
                // path.txt from the first App is copied into the second App's folder before the
                // login.
                File.WriteAllText(Path.Combine(app.Folder, "path.txt"), settings);
                Form2 main = app.LogIn();
                Click(main, "buttondataindir");
                Assert.True(App.Get<Panel>(main, "paneldataindir").Visible);
                Assert.Equal("127.0.10.1", App.Get<DataGridView>(main, "dataGridView1")[1, 0].Value);
                Assert.Equal(folder, App.Get<TextBox>(main, "textBox34").Text);
                Assert.Equal("6", App.Get<TextBox>(main, "textBox32").Text);
                // Opening the page restores the folder and the digit count from path.txt and
                // leaves the file as it was.
                Assert.Equal(settings, File.ReadAllText(Path.Combine(app.Folder, "path.txt")));
            }
        }

        [Fact]
        public void DownloadAndSaveStoresMovementsAndFilesAndClearsThePanel()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                Click(main, "btndatalarikaydet");
                // timer7 runs while the download and save are in progress.
                WaitWhile(() => App.Get<Timer>(main, "timer7").Enabled);

                // Each swipe becomes one movement: the staff card in kart_hareket on terminal 1,
                // reader 1, and the visitor in ziyaretci_hareket on reader 2.
                Assert.Single(app.Rows("SELECT ad FROM kart_hareket WHERE kartno=@p0 AND term_id=1 AND reader_id=1", (long)Staff));
                Assert.Single(app.Rows("SELECT ad FROM ziyaretci_hareket WHERE kartno=@p0 AND reader_id=2", (long)Visitor));
                Assert.Equal(2, File.ReadAllLines(Path.Combine(app.Folder, "DATA", "data.txt")).Length);
                // Both events are also appended to DATA/data.txt and to the month's file, named
                // after the current month as MM-yyyy.
                Assert.Equal(2, File.ReadAllLines(Path.Combine(app.Folder, "AYLIK", DateTime.Now.ToString("MM-yyyy") + ".txt")).Length);
                // Saving clears the panel's new events and removes the gecici.txt work file.
                Assert.Empty(sim[1].NewEvents);
                Assert.False(File.Exists(Path.Combine(app.Folder, "gecici.txt")));
            }
        }

        [Fact]
        public void LeftoverGeciciTxtInTheProgramFolderStopsTheDownloadWhereverTheWorkingFolderIs()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                // A leftover gecici.txt in the program folder stops the download. Changing the
                // working folder shows the check looks in the program folder, not the current one.
                File.WriteAllText(Path.Combine(app.Folder, "gecici.txt"), "");
                Environment.CurrentDirectory = Path.GetTempPath();
                Click(main, "btndatalarikaydet");
                WaitWhile(() => App.Get<Timer>(main, "timer7").Enabled);
                // The page shows the lang112 text, and both events stay on the panel.
                Assert.Equal(App.Get<string>(main, "lang112"), App.Get<Control>(main, "rchmesaj").Text);
                Assert.Equal(2, sim[1].NewEvents.Count);
            }
        }

        [Fact]
        public void ViewListsTheRecordsAndLeavesThemOnThePanel()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                Click(main, "btndatalarigoruntule");
                WaitWhile(() => App.Get<Timer>(main, "timer5").Enabled);

                // Viewing lists the two events and writes nothing to the database. One line has
                // the staff card padded to "00001001", and textBox31 shows the count of 2.
                string[] lines = Lines(App.Get<ListBox>(main, "listBox5"));
                Assert.Equal(2, lines.Length);
                Assert.Contains(lines, l => l.Contains("00001001  01  01"));
                Assert.Equal("2", App.Get<TextBox>(main, "textBox31").Text);
                Assert.Equal(2, sim[1].NewEvents.Count);
                Assert.Empty(app.Rows("SELECT kartno FROM kart_hareket"));
            }
        }

        [Fact]
        public void CardFileGetsEachDownloadedCardOnceAndNewCardsGoIntoKartlar()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                Click(main, "btndatalarikaydet");
                WaitWhile(() => App.Get<Timer>(main, "timer7").Enabled);
                Click(main, "btnkartdosyasi");
                // The card file is made twice. kartlar.txt still lists each downloaded card once.
                Click(main, "btnkartdosyasi");

                string[] cards = File.ReadAllLines(Path.Combine(app.Folder, "kartlar.txt")).Select(l => l.Split(';')[0]).ToArray();
                Assert.Equal(new[] { "00001001", "00002002" }, cards);
                // The visitor card, which was in no kartlar row, is added to kartlar with no
                // group.
                Assert.Single(app.Rows("SELECT kartno FROM kartlar WHERE kartno=@p0 AND kart_grup IS NULL", (long)Visitor));
            }
        }

        [Fact]
        public void WholeMemoryOfOnePanelIsListedAndSavedToKurtarTxtAndTheMovementTables()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                // A right-click on the view button opens panel17. Picking panel 1 in comboBox13
                // reads its whole memory while timer18 runs, and then shows button18.
                RightClick(main, "btndatalarigoruntule");
                Assert.True(App.Get<Panel>(main, "panel17").Visible);
                App.Get<ComboBox>(main, "comboBox13").SelectedIndex = 0;
                WaitWhile(() => App.Get<Timer>(main, "timer18").Enabled);
                Assert.Equal(2, App.Get<ListBox>(main, "listBox5").Items.Count);
                Assert.True(App.Get<Button>(main, "button18").Visible);
                app.Execute("UPDATE kartlar SET kart_grup = NULL WHERE kartno=@p0", (long)Staff);   // as the card file adds cards
                App.Get<TextBox>(main, "textBox32").Text = "";                                      // no digit count: all 13 digits

                // button18 writes the listed records to kurtar.txt and the movement tables, one
                // row each. The panel keeps both events, unlike a download and save.
                Click(main, "button18");
                Assert.Equal(2, File.ReadAllLines(Path.Combine(app.Folder, "kurtar.txt")).Length);
                Assert.Single(app.Rows("SELECT kartno FROM kart_hareket WHERE kartno=@p0", (long)Staff));
                Assert.Single(app.Rows("SELECT kartno FROM ziyaretci_hareket WHERE kartno=@p0", (long)Visitor));
                Assert.Equal(2, sim[1].NewEvents.Count);
            }
        }

        [Fact]
        public void EraseMemoryWantsExactlyOneTickedPanelAndEmptiesIt()
        {
            using (var app = new App())
            using (var sim = Panels(app, 2))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                var panels = App.Get<DataGridView>(main, "dataGridView1");
                // As the page opens, the first right-click gives lang46. With none ticked it gives
                // lang45, and panel 1 keeps its two events.
                RightClick(main, "btndatalarikaydet");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang46")));
                panels[0, 0].Value = false;
                panels[0, 1].Value = false;
                RightClick(main, "btndatalarikaydet");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang45")));
                Assert.Equal(2, sim[1].NewEvents.Count);

                panels[0, 0].Value = true;
                // With exactly panel 1 ticked the right-click erases its memory.
                RightClick(main, "btndatalarikaydet");
                Assert.Empty(sim[1].NewEvents);
            }
        }

        [Fact]
        public void PanelOperationLogIsListedAndExportedToItsFile()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                string what;
                // The frame is fed to panel 1 so its operation log has an entry the test can find
                // by its text.
                sim[1].Process(new byte[] { 0x28, 20, 0, 0, 0, 0, 0, 0x3C, 9 }, 0, out what);   // all doors locked
                Form2 main = OpenDataPage(app);
                // button46 opens the log view, and comboBox12 index 0 picks panel 1.
                Click(main, "button46");
                App.Get<ComboBox>(main, "comboBox12").SelectedIndex = 0;
                var log = App.Get<DataGridView>(main, "dataGridView30");
                // Exactly one row must carry the lang216 text in column 1. Its index is used to
                // check the matching file line.
                int row = log.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == App.Get<string>(main, "lang216")).Index;

                Click(main, "button47");
                string[] lines = File.ReadAllLines(Directory.GetFiles(app.Folder, "log_panel1_*.txt").Single());
                // The grid's new row is not exported, so the file has RowCount − 1 lines.
                Assert.Equal(log.RowCount - 1, lines.Length);
                // Each line is numbered from 1 and holds both columns followed by two spaces: row
                // index 3 becomes "4- " plus the two cell values.
                Assert.Equal((row + 1) + "- " + log[0, row].Value + "  " + log[1, row].Value + "  ", lines[row]);
            }
        }

        [Fact]
        public void CardsRecoveredFromAPanelAreSavedToKartlar()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                var frame = new byte[511];
                frame[0] = 0x88; frame[1] = 0x22; frame[2] = 0xBB; frame[3] = 0x0B;   // card 3003
                frame[10] = 2;                                                          // group
                // The group goes in byte 10 and the name in bytes 23 to 32, padded with spaces to
                // ten bytes.
                for (int i = 0; i < 10; i++) frame[23 + i] = (byte)"VELI      "[i];
                // Byte 509 is the low byte of the sum of the first 509 bytes; byte 510 follows it.
                frame[509] = (byte)frame.Take(509).Sum(b => b); frame[510] = 0xFF;
                string what;
                sim[1].Process(frame, 0, out what);
                Form2 main = OpenDataPage(app);
                // Begins behind the challenge of button48: the state textBox138 leaves after a right answer.
                Click(main, "button46");
                App.Get<DataGridView>(main, "dataGridView30").Visible = false;
                App.Get<DataGridView>(main, "dataGridView31").Visible = true;
                App.Get<ComboBox>(main, "comboBox12").SelectedIndex = 0;
                Assert.Equal("3003", App.Get<DataGridView>(main, "dataGridView31")[0, 0].Value);

                Click(main, "button49");
                // The name keeps its padding, so LIKE 'VELI%' is used instead of an equality.
                Assert.Single(app.Rows("SELECT kartno FROM kartlar WHERE kartno=3003 AND kart_grup=2 AND ad LIKE 'VELI%'"));
            }
        }

        [Fact]
        public void AdminSavesTwoUsersWithTheirRightsAndOneOfThemSeesOnlyItsPages()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                Click(main, "buttonkullanici");
                var users = App.Get<DataGridView>(main, "dataGridView25");
                Assert.Equal("admin", users[0, 0].Value);
                // Each row is a name, a password, an empty cell, twelve ticks and an empty last
                // cell. The ticks become the first twelve digits of the 20-digit sistemler.
                object[] ali = { "ali", "1", null, true, false, false, false, true, false, false, false, false, false, false, false, "" };
                object[] veli = { "veli", "2", null, false, true, false, false, false, false, false, false, false, false, true, false, "" };
                users.Rows.Add(ali);
                users.Rows.Add(veli);
                Click(main, "btnkaydetkullanici");
                // The user with ticks 0 and 4 gets "10001" followed by fifteen zeros. The user
                // with ticks 1 and 10 gets 1s at those two places.
                Assert.Equal("10001000000000000000", app.Rows("SELECT sistemler FROM kullanici WHERE kullanici='ali'")[0][0]);
                Assert.Equal("01000000001000000000", app.Rows("SELECT sistemler FROM kullanici WHERE kullanici='veli'")[0][0]);
                Assert.NotEqual("1", app.Rows("SELECT sifre FROM kullanici WHERE kullanici='ali'")[0][0]);   // not stored as typed
                // The grid holds admin and the two new users, plus its new row.
                Assert.Equal(3, users.RowCount - 1);

                // A real login window is given the App's database and submitted. The main window
                // it opens is found by its form1 field.
                var login = new Form1 { baglantı = app.ConnectionString };
                login.Show();
                App.Get<TextBox>(login, "textBox1").Text = "ali";
                App.Get<TextBox>(login, "textBox2").Text = "1";
                App.Get<Button>(login, "button1").PerformClick();
                App.Pump();
                Form2 aliMain = Application.OpenForms.OfType<Form2>().Single(f => f.form1 == login);
                string[] pages = { "buttononline", "buttonkartlar", "buttonislem", "buttondataindir", "buttonrapor", "buttontanitim", "buttonziyaretci" };
                string[] enabled = pages.Where(b => App.Get<Button>(aliMain, b).Enabled).ToArray();
                // The page buttons are listed in the same order as the digits, so the 1s at places
                // 0 and 4 leave only buttononline and buttonrapor enabled.
                Assert.Equal(new[] { "buttononline", "buttonrapor" }, enabled);
                Click(aliMain, "buttonkullanici");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(aliMain, "lang41")));
                // The user page is refused with lang41 and stays hidden.
                Assert.False(App.Get<Panel>(aliMain, "panelkullanici").Visible);
            }
        }

        [Fact]
        public void UserIsDeletedButAdminIsNotAndARowWithoutPasswordIsRefused()
        {
            using (var app = new App())
            {
                // A second user is inserted so there is a row besides admin to delete.
                app.Execute("INSERT INTO kullanici (kullanici, sifre, sistemler) VALUES ('veli', '2', '01000000000000000000')");
                Form2 main = app.LogIn();
                Click(main, "buttonkullanici");
                var users = App.Get<DataGridView>(main, "dataGridView25");
                // pictureBox52 deletes the user in the current row, leaving one row and the grid's
                // new row.
                users.CurrentCell = users[0, 1];
                Click(main, "pictureBox52");
                Assert.Empty(app.Rows("SELECT kullanici FROM kullanici WHERE kullanici='veli'"));
                Assert.Equal(1, users.RowCount - 1);

                users.CurrentCell = users[0, 0];
                // A right-click on admin's row gives lang44, and admin stays in the table.
                RightClick(main, "dataGridView25");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang44")));
                Assert.Single(app.Rows("SELECT kullanici FROM kullanici WHERE kullanici='admin'"));

                // A row with a name and no password is refused with lang42 when saved.
                users.Rows.Add("ayse");
                Click(main, "btnkaydetkullanici");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang42")));
                Assert.Empty(app.Rows("SELECT kullanici FROM kullanici WHERE kullanici='ayse'"));
            }
        }

        [Fact]
        public void ChoosingInComboBox14OpensForm14ForThisWindow()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                Click(main, "buttonkullanici");
                var combo = App.Get<ComboBox>(main, "comboBox14");
                // An item is added so the combo has something to select. Selecting it opens Form14
                // tied to this main window and sets Form1.hangiform to 2.
                combo.Items.Add("1");
                combo.SelectedIndex = 0;
                var form = (Form14)Application.OpenForms["Form14"];
                Assert.Same(main, form.form2);
                Assert.Equal(2, Form1.hangiform);
            }
        }
    }
}

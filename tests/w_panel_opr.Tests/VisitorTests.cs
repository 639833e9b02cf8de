/*
 * Exercises the visitor page of the main window end to end. Each test builds an App with a fresh
 * database, and Site seeds one panel with two readers, a card group and a staff card, then starts
 * a PanelSim panel for the program to talk to. OpenPage logs in and opens the visitor page,
 * DefineCard ties a visitor card to an ID, and Enter fills in the entry fields and saves them. The
 * tests then check the database rows, the cards the panel object holds, the grids on the page and
 * the texts of the message boxes the harness answered.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Panel = PanelSim.Panel;
using Xunit;

namespace w_panel_opr.Tests
{
    public class VisitorTests
    {
        const string Address = "127.0.11.1";

        /// <summary>
        /// A panel at 127.0.11.1 (id 1, on the given port) in the program's panel list and settings,
        /// with two readers and a pass group; a staff card 7001; the stand-in plays the panel.
        /// </summary>
        static Panel Site(App app, int port = 9747)
        {
            // The panel list file goes into the test folder, which is the working directory, as
            // one semicolon-separated line that starts with the address and the port.
            File.WriteAllText(Path.Combine(app.Folder, "ipler.txt"), Address + ";" + port + ";PANEL1;00-00-00-00-00-01;1 PANEL1; ; ;STATIK IP;E;;;;\n");
            // Uses the same address and port as the file, bound through @p0 and @p1, with id 1
            // matching the terminal and the readers below.
            app.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur, fonk) VALUES (1, @p0, 'PANEL1', @p1, '', 0)", Address, port);
            app.Execute("INSERT INTO terminal (term_id, tanim) VALUES (1, 'PANEL1')");
            // Reader 1 is expected as the first row of the door grid, which the page-opening test
            // checks and Enter ticks.
            app.Execute("INSERT INTO reader (r_termid, r_id, r_grup, tanim, fonk, giris_kont) VALUES (1, 1, 0, 'GIRIS', 0, 0)");
            app.Execute("INSERT INTO reader (r_termid, r_id, r_grup, tanim, fonk, giris_kont) VALUES (1, 2, 0, 'CIKIS', 0, 0)");
            app.Execute("INSERT INTO kart_grubu (kart_grup, tanim) VALUES (1, 'ZIYARETCI')");
            // Card 7001 is a staff card, which the refusal test uses to show that a staff card
            // cannot be given to a visitor.
            app.Execute("INSERT INTO kartlar (kartno, ad, soyad, bolum, kart_grup) VALUES (7001, 'AHMET', 'YILMAZ', 'MUHASEBE', 1)");
            // Started here, before any test logs in, and disposed by each test's using block.
            var panel = new Panel(1, Address, port) { Output = null, AnnounceOnStart = false };
            panel.Start();
            return panel;
        }

        static Form2 OpenPage(App app)
        {
            // Logs in with the harness's default name and password.
            Form2 main = app.LogIn();
            App.Click(main, "buttonziyaretci_Click");
            return main;
        }

        /// <summary>Form10 defines card 5001 for ID 12345; typing the ID then fills the card.</summary>
        static void DefineCard(Form2 main, string card, string id)
        {
            var form10 = new Form10 { form2 = main };
            form10.Show();
            App.Pump();
            App.Get<TextBox>(form10, "textBox1").Text = card;
            App.Get<TextBox>(form10, "textBox2").Text = id;
            App.Click(form10, "button1_Click");
            form10.Close();
        }

        static void Enter(Form2 main, string id)
        {
            // Enter sets no card number; it relies on the ID typed here filling the card box from
            // the card that DefineCard tied to that ID.
            App.Get<TextBox>(main, "textBox54").Text = id;
            App.Get<TextBox>(main, "textBox72").Text = "AYSE";
            App.Get<TextBox>(main, "textBox71").Text = "KAYA";
            // Ticks the checkbox in the first row of both grids before saving.
            App.Get<DataGridView>(main, "dataGridView14")[0, 0].Value = true;
            App.Get<DataGridView>(main, "dataGridView17")[0, 0].Value = true;
            App.Click(main, "shappedButton11_Click");
        }

        [Fact]
        public void VisitorEntryIsSavedAndItsCardLoadedIntoThePanelThenSignedOut()
        {
            using (var app = new App())
            using (Panel panel = Site(app, 40000))                             // a port above 32767
            {
                Form2 main = OpenPage(app);
                DefineCard(main, "5001", "12345");
                // Typing the ID alone must fill in card 5001, the card DefineCard tied to ID
                // 12345.
                App.Get<TextBox>(main, "textBox54").Text = "12345";
                Assert.Equal("5001", App.Get<TextBox>(main, "textBox74").Text);

                // Form9's button copies the staff card's name, surname and department onto the
                // page, and the visit row later stores that name as personel_ad.
                var form9 = new Form9 { form2 = main };
                form9.Show();
                App.Pump();
                App.Click(form9, "button1_Click");
                Assert.Equal("AHMET", main.textBox69.Text);
                Assert.Equal("YILMAZ", main.textBox76.Text);
                Assert.Equal("MUHASEBE", main.comboBox5.Text);

                // The folder, a bitmap in pictureBox28 and fotovarmi make the entry run with a
                // photo to save.
                Directory.CreateDirectory(Path.Combine(app.Folder, "ZIYARETCI"));
                App.Get<PictureBox>(main, "pictureBox28").Image = new System.Drawing.Bitmap(8, 8);
                main.fotovarmi = 1;                                            // a photo from Form8
                Enter(main, "12345");
                // Single fails unless exactly one visit row exists for the card. Column 0 is the
                // ID, column 2 is the staff name, and a null exit time means the visitor is still
                // inside.
                object[] visit = app.Rows("SELECT id, ad, personel_ad, grup, cikis_tarih FROM ziyaretci WHERE kartno = 5001").Single();
                Assert.Equal("12345", visit[0].ToString());
                Assert.Equal("AHMET", visit[2]);
                Assert.Equal(DBNull.Value, visit[4]);
                // Saving the entry also loads card 5001 into the panel.
                Assert.NotNull(panel.FindCard(5001));
                Assert.Null(App.Get<PictureBox>(main, "pictureBox28").Image);  // the saved photo is let go of, not left disposed

                var list = App.Get<DataGridView>(main, "dataGridView15");
                // Selects the list row whose second cell is card 5001, so the click loads that
                // visit and its photo back.
                list.CurrentCell = list.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == "5001").Cells[1];
                App.Click(main, "dataGridView15_Click");
                Assert.NotNull(App.Get<PictureBox>(main, "pictureBox28").Image);
                // The exit button must stamp cikis_tarih and remove the card from the panel.
                App.Click(main, "button7_Click");
                Assert.NotEqual(DBNull.Value, app.Rows("SELECT cikis_tarih FROM ziyaretci WHERE kartno = 5001").Single()[0]);
                Assert.Null(panel.FindCard(5001));
            }
        }

        [Fact]
        public void ASwipeOfTheVisitorCardShowsOnTheLivePageAndADownloadStoresIt()
        {
            using (var app = new App())
            using (Panel panel = Site(app))
            {
                Form2 main = OpenPage(app);
                DefineCard(main, "5001", "12345");
                Enter(main, "12345");
                // The panel's clock runs two minutes ahead, so the swipe's time falls after the
                // entry time.
                panel.Clock = () => DateTime.Now.AddMinutes(2);
                Assert.True(panel.Swipe(1, 5001).Granted);

                App.Click(main, "buttononline_Click");
                // Ticks the first row of the live page's panel grid before waiting for events.
                App.Get<DataGridView>(main, "dataGridView13")[0, 0].Value = true;
                var live = App.Get<DataGridView>(main, "dataGridView18");
                // Polls up to 100 times at 100 ms, about ten seconds, until a row's third cell
                // ends with the visitor's first name from Enter.
                for (int i = 0; i < 100 && live.Rows.Cast<DataGridViewRow>().All(r => !Convert.ToString(r.Cells[2].Value).EndsWith("AYSE")); i++)
                    App.Pump(100);
                Assert.Contains(live.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[2].Value) == "ZIYARETCI AYSE");

                App.Click(main, "buttondataindir_Click");
                // Both download folders are inside the test folder, so the files written there are
                // removed with it.
                App.Get<TextBox>(main, "textBox33").Text = Path.Combine(app.Folder, "DATA");
                App.Get<TextBox>(main, "textBox34").Text = Path.Combine(app.Folder, "AYLIK");
                App.Click(main, "btndatalarikaydet_Click");
                // The download runs on timer7; polling stops once the timer is disabled or after
                // about ten seconds.
                for (int i = 0; i < 100 && App.Get<Timer>(main, "timer7").Enabled; i++)
                    App.Pump(100);
                // Exactly one movement row must be stored for the card, the single swipe made
                // above.
                Assert.Single(app.Rows("SELECT ad FROM ziyaretci_hareket WHERE kartno = 5001"));
            }
        }

        [Fact]
        public void EntryIsRefusedForAnEmptyIdAStaffCardOrACardStillInAVisit()
        {
            using (var app = new App())
            using (Panel panel = Site(app))
            {
                Form2 main = OpenPage(app);
                // A card number with the ID box left empty must be refused with the lang57 text.
                App.Get<TextBox>(main, "textBox74").Text = "5002";
                App.Click(main, "shappedButton11_Click");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang57")));

                App.Get<TextBox>(main, "textBox54").Text = "222";
                // Card 7001 is the staff card from Site, so it must be refused with lang58.
                App.Get<TextBox>(main, "textBox74").Text = "7001";
                App.Click(main, "shappedButton11_Click");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang58")));

                DefineCard(main, "5003", "333");
                Enter(main, "333");
                // A second entry for card 5003, whose visit is still open, must be refused with
                // lang59 and leave a single row.
                App.Get<TextBox>(main, "textBox54").Text = "444";
                App.Get<TextBox>(main, "textBox74").Text = "5003";
                App.Get<TextBox>(main, "textBox72").Text = "BASKA";
                App.Click(main, "shappedButton11_Click");
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang59")));
                Assert.Single(app.Rows("SELECT id FROM ziyaretci WHERE kartno = 5003"));

                DefineCard(main, "5004", "555");                               // an insert error other than a duplicate
                app.Execute("CREATE TRIGGER hata BEFORE INSERT ON ziyaretci BEGIN SELECT RAISE(ABORT, 'hata'); END");
                Enter(main, "555");
                Assert.Contains(app.Messages, m => m.Contains("insert 19"));
                Assert.Empty(app.Rows("SELECT id FROM ziyaretci WHERE kartno = 5004"));
            }
        }

        [Fact]
        public void OpeningThePageListsTheReadersAsBoxesToTickTheVisitorsInsideAndTheDoorGroups()
        {
            using (var app = new App())
            using (Site(app))
            {
                // An open visit with no exit date and a route are seeded before the page opens, so
                // opening the page must list both.
                app.Execute("INSERT INTO ziyaretci (kartno, giris_tarih, id, ad, soyad, grup) VALUES (5009, @p0, '999', 'AYSE', 'KAYA', 0)", DateTime.Now);
                app.Execute("INSERT INTO rota (rota_no, tanim) VALUES (1, 'ON KAPI')");
                Form2 main = OpenPage(app);
                var doors = App.Get<DataGridView>(main, "dataGridView14");
                Assert.Equal("GIRIS", doors[1, 0].Value);
                // Column 0 of the door grid holds checkboxes, the cells that Enter ticks.
                Assert.IsType<DataGridViewCheckBoxCell>(doors[0, 0]);
                var visits = App.Get<DataGridView>(main, "dataGridView15");
                Assert.Contains(visits.Rows.Cast<DataGridViewRow>(), r => Convert.ToString(r.Cells[1].Value) == "5009");
                visits.CurrentCell = null;                                     // a click on the list with no current row
                App.Click(main, "dataGridView15_Click");
                App.Click(main, "button7_Click");                              // and the exit button with none
                // At least one of the two clicks with no current row must have shown the lang60
                // text.
                Assert.Contains(app.Messages, m => m.Contains(App.Get<string>(main, "lang60")));
                // comboBox6 must list exactly the route names, here only the seeded one.
                Assert.Equal(new object[] { "ON KAPI" }, App.Get<ComboBox>(main, "comboBox6").Items.Cast<object>());
            }
        }

        [Fact]
        public void ANonDigitTypedInTheIdBoxEmptiesIt()
        {
            // No Site here, because this check needs only the page and not the panel.
            using (var app = new App())
            {
                Form2 main = OpenPage(app);
                App.Get<TextBox>(main, "textBox54").Text = "12a";
                // The key handler is called directly with the form as sender. The text already
                // holds a non-digit, so the handler must empty the box.
                App.Call(main, "textBox54_KeyUp", main, new KeyEventArgs(Keys.A));
                Assert.Equal("", App.Get<TextBox>(main, "textBox54").Text);
            }
        }
    }
}

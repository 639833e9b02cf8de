/*
 * Exercises Form2's report page and the Form7 windows it opens. Open seeds cards, groups,
 * departments, two panels and six passes on one day, plus a visitor, a manual door opening, a lock
 * and a credit record. It then sets the licence flag, opens the page and sets the range to that
 * whole day. Each test ticks filters on the page's lists, runs a menu handler through Report, and
 * reads the newest window's visible grid with Column and its total label with Total.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace w_panel_opr.Tests
{
    /// <summary>
    /// The report page (RAPOR) and the report window Form7. Every test starts behind the licence
    /// (lsn = 1) with two staff cards, an extra card, a visitor and their movements on 4 March
    /// 2024, and two panels; the report then runs as a menu item of the page runs it.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// All seeded times are offsets from this midnight, and the expected times and hour filters
        /// follow from it.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 3, 4);

        static Form2 Open(App app)
        {
            Form2 main = app.LogIn();
            app.Execute("INSERT INTO kart_grubu(kart_grup,tanim) VALUES (1,'İDARİ'),(2,'ÜRETİM')");
            app.Execute("INSERT INTO bolum(bolum) VALUES ('MUHASEBE'),('ATÖLYE')");
            app.Execute("INSERT INTO kartlar(kartno,ad,soyad,sicil,bolum,kart_grup) VALUES (1001,'ALİ','YILMAZ','S1','MUHASEBE',1),(1002,'AYŞE','KAYA','S2','ATÖLYE',2)");
            app.Execute("INSERT INTO kart_ekler(kartno,ana_kartno,kart_cins,ad,soyad,kod) VALUES (5001,1001,1,'EK','KART','K1')");
            app.Execute("INSERT INTO ipler(id_no,ip_no,tanim,port,tur) VALUES (1,'127.0.13.1','PANEL1',9747,'ANA PANEL'),(2,'127.0.13.2','PANEL2',9747,'ANA PANEL')");
            app.Execute("INSERT INTO terminal(term_id,tanim) VALUES (1,'PANEL1'),(2,'PANEL2')");
            // 1001: in 08:00 and 13:00 on panel 1 / panel 2, out 12:00 and 17:00; 1002: 09:00-18:00 on panel 1.
            Pass(app, 1001, "08:00", 1, 1, 1); Pass(app, 1001, "12:00", 1, 2, 2);
            Pass(app, 1001, "13:00", 2, 1, 1); Pass(app, 1001, "17:00", 2, 2, 2);
            Pass(app, 1002, "09:00", 1, 1, 1); Pass(app, 1002, "18:00", 1, 2, 2);
            app.Execute("INSERT INTO ziyaretci(kartno,giris_tarih,ad,soyad,z_kod,firma,tel,kisi,personel_ad,personel_soyad,grup,giris_kullanici,cikis_tarih,cikis_kullanici) VALUES (9001,@p0,'VELİ','DEMİR','Z1','ACME','555',1,'ALİ','YILMAZ',0,'admin',@p1,'admin')", Day.AddHours(10), Day.AddHours(11));
            app.Execute("INSERT INTO ziyaretci_hareket(kartno,tarih,term_id,reader_id,ad,soyad,reader_tanim,grup) VALUES (9001,@p0,1,1,'VELİ','DEMİR','GİRİŞ1',0)", Day.AddHours(10).AddMinutes(5));
            app.Execute("INSERT INTO kapi_ac_det(tarih,term_id,reader_id,tanim,kullanici) VALUES (@p0,1,1,'GİRİŞ1','admin')", Day.AddHours(14));
            app.Execute("INSERT INTO kapi_kilit_det(tarih,term_id,reader_id,tanim,kullanici) VALUES (@p0,2,1,'GİRİŞ2','admin')", Day.AddHours(15));
            app.Execute("INSERT INTO kart_islem(kartno,tarih,ad,soyad,islem,kullanici,kontor,tutar,tarih1,tarih2,bolum,kart_grup) VALUES (1001,@p0,'ALİ','YILMAZ','KONTÖR YÜKLE','admin',10,50,@p0,@p1,'MUHASEBE',1)", Day.AddHours(8).AddMinutes(30), Day.AddDays(30));
            // Set before the page button is pressed; at 0 the press opens Form4 instead, as the
            // licence test shows.
            main.lsn = 1;
            App.Click(main, "buttonrapor_Click");
            // The range runs from 00:00:00 to 23:59:59, so every seeded row falls inside it.
            main.dateTimePicker3.Value = Day;
            main.dateTimePicker4.Value = Day.AddDays(1).AddSeconds(-1);
            return main;
        }

        static void Pass(App app, long kartno, string saat, int term, int reader, int yon)
        {
            // INSERT ... SELECT copies the card fields from kartlar, so a card missing from
            // kartlar inserts nothing. The reader name is the direction word plus the panel id:
            // term 2 with yon 1 stores GİRİŞ2, and yon 2 stores ÇIKIŞ2. saat goes through
            // TimeSpan.Parse, so "1.09:00" means 09:00 on the following day.
            app.Execute("INSERT INTO kart_hareket(kartno,tarih,term_id,reader_id,ad,soyad,sicil,bolum,kart_grup,reader_tanim,gir_cik,gecis_tip) " +
                "SELECT kartno,@p1,@p2,@p3,ad,soyad,sicil,bolum,kart_grup,@p4,@p5,0 FROM kartlar WHERE kartno=@p0",
                kartno, Day + TimeSpan.Parse(saat), term, reader, (yon == 1 ? "GİRİŞ" : "ÇIKIŞ") + term, yon);
        }

        /// <summary>Runs a report's menu item and returns the window it opened with its visible grid.</summary>
        static DataGridView Report(Form2 main, string handler, out Form7 form)
        {
            App.Click(main, handler);
            // Taking the last open Form7 picks the window this click opened, even if earlier
            // report windows are still open.
            form = Application.OpenForms.OfType<Form7>().Last();
            return form.Controls.OfType<DataGridView>().Single(g => g.Visible);
        }

        static string[] Column(DataGridView grid, int column)
        {
            // The grid's empty new row is skipped, and a null cell becomes an empty string.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static string Total(Form7 form)
        {
            return App.Get<Label>(form, "label39").Text;
        }

        static void Tick(DataGridView grid, object value)
        {
            // Compares text, so a number matches a cell holding the same digits, for example 1002
            // against "1002". Every matching row is ticked.
            foreach (DataGridViewRow row in grid.Rows)
                if (Convert.ToString(row.Cells[1].Value) == Convert.ToString(value))
                    row.Cells[0].Value = true;
        }

        [Fact]
        public void CardListsListStaffAndExtraCards()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                DataGridView grid = Report(main, "pERSONELKARTLİSTESİToolStripMenuItem1_Click", out Form7 form);
                Assert.Equal(new[] { "1001", "1002" }, Column(grid, 2));
                Assert.Equal(new[] { "İDARİ", "ÜRETİM" }, Column(grid, 5));
                Assert.Equal("Personel Kart Sayısı : 2", Total(form));
                Assert.Equal("Form7", form.Name);

                grid = Report(main, "eKKARTLİSTESİToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "5001" }, Column(grid, 0));
                Assert.Equal(new[] { "1001" }, Column(grid, 3));
                Assert.Equal("Ek Kart Sayısı : 1", Total(form));
            }
        }

        [Fact]
        public void MovementReportsFollowRangeHoursAndTheCardFoundOnThePage()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                DataGridView grid = Report(main, "hAREKETRAPORUToolStripMenuItem_Click", out Form7 form);
                // The six passes in time order: 1001 at 08:00, 1002 at 09:00, 1001 at 12:00, 13:00
                // and 17:00, and 1002 at 18:00.
                Assert.Equal(new[] { "1001", "1002", "1001", "1001", "1001", "1002" }, Column(grid, 2));
                Assert.Equal("Geçiş Sayısı : 6", Total(form));

                main.textBox10.Text = "08:30";
                main.textBox11.Text = "13:30";
                // 08:30 to 13:30 keeps the 09:00, 12:00 and 13:00 passes, which is why the cards
                // read 1002, 1001, 1001.
                grid = Report(main, "sAATARALIĞIHAREKETLERİToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "1002", "1001", "1001" }, Column(grid, 2));
                Assert.EndsWith("Saat : 08:30-13:30", App.Get<Label>(form, "label133").Text);

                grid = Report(main, "toolStripMenuItem12_Click", out form);
                Assert.Equal(new[] { "9001" }, Column(grid, 3));

                // BUL by surname lists the card on the page; ticked, it filters the report.
                App.Get<TextBox>(main, "textBox53").Text = "KAY";
                App.Click(main, "pictureBox10_Click_1");
                Assert.Equal(new[] { "1002" }, Column(main.dataGridView10, 1));
                Tick(main.dataGridView10, 1002);
                // The hour boxes are cleared so that only the ticked card narrows the report,
                // leaving 1002's 09:00 and 18:00 passes.
                main.textBox10.Text = main.textBox11.Text = "";
                grid = Report(main, "hAREKETRAPORUToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "1002", "1002" }, Column(grid, 2));
            }
        }

        [Fact]
        public void AttendanceReportsPairEntriesAndExitsPerDay()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                Pass(app, 1002, "1.09:00", 1, 1, 1); Pass(app, 1002, "1.18:00", 1, 2, 2);
                // Widens the range to take in 1002's passes on the second day.
                main.dateTimePicker4.Value = Day.AddDays(2).AddSeconds(-1);
                DataGridView grid = Report(main, "toolStripMenuItem2_Click", out Form7 form);
                // Entries are paired with exits. 1001 has 08:00–12:00 and 13:00–17:00, four hours
                // each; 1002 has 09:00–18:00 on both days, nine hours each.
                Assert.Equal(new[] { "04:00:00", "04:00:00", "09:00:00", "09:00:00" }, Column(grid, 5));

                // One row a card a day: the first day is listed as well as the second.
                grid = Report(main, "gÜNLÜKGİRİŞÇIKIŞRAPORUToolStripMenuItem1_Click", out form);
                Assert.Equal(new[] { "1001", "1002", "1002" }, Column(grid, 1));
                // For 1001 the day runs from the first entry at 08:00 to the last exit at 17:00,
                // which is nine hours.
                Assert.Equal(new[] { "04.03.2024 08:00:00", "04.03.2024 09:00:00", "05.03.2024 09:00:00" }, Column(grid, 3));
                Assert.Equal(new[] { "09:00:00", "09:00:00", "09:00:00" }, Column(grid, 5));

                grid = Report(main, "tOPLAMSÜRELİGİRİŞÇIKIŞToolStripMenuItem_Click", out form);
                // One row per card with its summed time: 4 + 4 = 8 hours for 1001 and 9 + 9 = 18
                // hours for 1002.
                Assert.Equal(new[] { "08:00:00", "18:00:00" }, Column(grid, 3));
                Assert.Equal("Kayıt Sayısı : 2", Total(form));
            }
        }

        [Fact]
        public void PassTotalsByDepartmentCardAndGroup()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                DataGridView grid = Report(main, "bÖLÜMEGÖREToolStripMenuItem_Click", out Form7 form);
                // MUHASEBE holds 1001's four passes and ATÖLYE holds 1002's two.
                Assert.Equal(new[] { "ATÖLYE:2", "MUHASEBE:4" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
                grid = Report(main, "kARTNOYAGÖREToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "1001 ALİ YILMAZ 4", "1002 AYŞE KAYA 2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value));
                Assert.Equal("Geçiş Sayısı : 6", Total(form));
                grid = Report(main, "gEÇİŞGRUBUNAGÖREToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "1 İDARİ:4", "2 ÜRETİM:2" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));

                // A ticked department narrows the card totals to its cards.
                Tick(main.dataGridView12, "ATÖLYE");
                // With ATÖLYE ticked only 1002's passes count, so the total drops from 6 to 2.
                grid = Report(main, "kARTNOYAGÖREToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "1002" }, Column(grid, 0));
                Assert.Equal("Geçiş Sayısı : 2", Total(form));
            }
        }

        [Fact]
        public void CreditVisitorAndManualDoorReportsListTheirRows()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                Assert.Equal(ToolStripItemPlacement.Main, App.Get<ToolStripMenuItem>(main, "pARAKONTÖRTARİHGİRİŞRAPORUToolStripMenuItem").Placement);   // shown in its strip
                DataGridView grid = Report(main, "toolStripMenuItem4_Click", out Form7 form);
                // The first row's columns 1–4 and 7 carry the kart_islem row: the card, the joined
                // name, credit 10 and amount 50 as doubles, and the user.
                Assert.Equal(new object[] { "1001", "ALİ YILMAZ", 10.0, 50.0, "admin" }, new[] { 1, 2, 3, 4, 7 }.Select(c => grid[c, 0].Value));
                Assert.Equal(1, grid.RowCount);

                grid = Report(main, "toolStripMenuItem11_Click", out form);
                Assert.Equal(new[] { "VELİ", "DEMİR", "ACME", "ALİ YILMAZ" }, new[] { 2, 3, 5, 8 }.Select(c => Convert.ToString(grid[c, 0].Value)));
                Assert.Equal("Ziyaretçi İşlemi : 1", Total(form));

                grid = Report(main, "toolStripMenuItem9_Click", out form);
                // These two reports read kapi_ac_det and kapi_kilit_det: the term, reader, reader
                // name and user of each seeded row.
                Assert.Equal(new[] { "1", "1", "GİRİŞ1", "admin" }, new[] { 1, 2, 3, 4 }.Select(c => Convert.ToString(grid[c, 0].Value)));
                grid = Report(main, "mANUELKAPIKİLİTLEMERAPORUToolStripMenuItem_Click", out form);
                Assert.Equal(new[] { "2", "1", "GİRİŞ2", "admin" }, new[] { 1, 2, 3, 4 }.Select(c => Convert.ToString(grid[c, 0].Value)));
                Assert.Equal("Manuel Kapı Kilitleme İşlemi : 1", Total(form));
            }
        }

        [Fact]
        public void GatesDefinedInForm6FilterTheDoorReports()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                App.Click(main, "pictureBox4_Click");
                var form6 = (Form6)Application.OpenForms["Form6"];
                // textBox1 to textBox6 follow kapi's column order. The third entry reuses gate 2
                // with exit 2/2 and replaces the second entry, so there are two gate rows, and
                // gate 2 has the third entry's exit.
                foreach (string[] gate in new[] { new[] { "1", "ANA KAPI", "1", "1", "1", "2" }, new[] { "2", "ARKA KAPI", "2", "1", "9", "9" }, new[] { "2", "ARKA KAPI", "2", "1", "2", "2" } })
                {
                    for (int i = 0; i < 6; i++)
                        App.Get<TextBox>(form6, "textBox" + (i + 1)).Text = gate[i];
                    App.Click(form6, "button1_Click");
                }
                Assert.Equal(2, App.Get<DataGridView>(form6, "dataGridView1").RowCount);
                Assert.Single(app.Rows("SELECT kapi FROM kapi WHERE kapi=2 AND cikis_id=2 AND cikis_rd=2"));

                // Pressing on the gate list fills it from the kapi table.
                App.Call(main, "dataGridView8_MouseDown", main.dataGridView8, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(new[] { "ANA KAPI", "ARKA KAPI" }, Column(main.dataGridView8, 2));

                // No card ticked: every pass at a gate reader is listed, not only the first.
                DataGridView grid = Report(main, "toolStripMenuItem7_Click", out Form7 form);
                // Each pass takes the gate owning its panel and reader. Panel 1 readers belong to
                // ANA KAPI and panel 2 readers to ARKA KAPI, so the 13:00 and 17:00 passes are the
                // ARKA ones.
                Assert.Equal(new[] { "ANA KAPI", "ANA KAPI", "ANA KAPI", "ARKA KAPI", "ARKA KAPI", "ANA KAPI" }, Column(grid, 4));

                Tick(main.dataGridView8, 2);
                grid = Report(main, "toolStripMenuItem7_Click", out form);
                // Characters 11 to 15 of the date-time text are HH:mm.
                Assert.Equal(new[] { "13:00", "17:00" }, Column(grid, 0).Select(t => t.Substring(11, 5)));
                Assert.Equal("Geçiş Sayısı : 2", Total(form));
                main.textBox10.Text = "12:30";
                main.textBox11.Text = "14:00";
                grid = Report(main, "toolStripMenuItem8_Click", out form);
                Assert.Equal(new[] { "ARKA KAPI" }, Column(grid, 4));

                // Seven gate rows ticked: the movement report runs on the first six, as its query has slots for.
                for (int kapi = 3; kapi <= 7; kapi++)
                    app.Execute("INSERT INTO kapi(kapi,tanim,giris_id,giris_rd,cikis_id,cikis_rd) VALUES (@p0,'YAN KAPI',9,9,9,9)", kapi);
                App.Get<TextBox>(main, "textBox52").Text = "1";
                App.Call(main, "dataGridView8_MouseDown", main.dataGridView8, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                foreach (DataGridViewRow row in main.dataGridView8.Rows)
                    row.Cells[0].Value = true;
                main.textBox10.Text = main.textBox11.Text = "";
                grid = Report(main, "hAREKETRAPORUToolStripMenuItem_Click", out form);
                Assert.Equal("Geçiş Sayısı : 6", Total(form));
            }
        }

        [Fact]
        public void PreviewShowsThePagesPrintWritesThemExcelWritesTheWorkbook()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                Report(main, "kARTNOYAGÖREToolStripMenuItem_Click", out Form7 form);
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                string[] before = Files(bin);

                int pages = -1;
                // The click is expected to block while the preview is open. A 100 ms timer on the
                // same message loop finds the preview by its title, counts its page pictures and
                // closes it; pages stays -1 if no preview appears.
                var closer = new Timer { Interval = 100 };
                closer.Tick += (s, e) =>
                {
                    Form preview = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "TOPLAM GEÇİŞ RAPORU");
                    if (preview == null) return;
                    pages = preview.Controls[0].Controls.OfType<PictureBox>().Count();
                    preview.Close();
                };
                closer.Start();
                App.Click(form, "button7_Click");
                closer.Stop();
                Assert.Equal(1, pages);

                // Only files that are new since the listing before the clicks are checked.
                // RaiseIdle lets idle-time work run before the folders are listed again.
                App.Click(form, "button25_Click");
                App.Click(form, "button26_Click");
                Application.RaiseIdle(EventArgs.Empty);
                string[] made = Files(bin).Except(before).ToArray();
                try
                {
                    Assert.Single(made, f => f.Contains("prints") && f.EndsWith(".png"));
                    string book = made.Single(f => f.EndsWith(".xlsx"));
                    dynamic excel = Activator.CreateInstance(Type.GetType("Microsoft.Office.Interop.Excel.Application, Excel.StandIn"));
                    dynamic sheet = excel.Workbooks.Open(book).Sheets[1];
                    // The first sheet has the KART NO header, then card 1001 with its joined name,
                    // then card 1002.
                    Assert.Equal(new object[] { "KART NO", "1001", "ALİ YILMAZ", "1002" }, new object[] { sheet.Cells[1, 1].Value, sheet.Cells[2, 1].Value, sheet.Cells[2, 2].Value, sheet.Cells[3, 1].Value }.Select(Convert.ToString));
                }
                finally
                {
                    // Runs even when an assertion fails, so the files do not count as already
                    // present in later runs.
                    foreach (string f in made)
                        File.Delete(f);
                }
            }
        }

        static string[] Files(string folder)
        {
            // Folders that do not exist yet are skipped, which gives an empty list before the
            // first print or export.
            return new[] { "prints", "exports" }.Select(d => Path.Combine(folder, d)).Where(Directory.Exists).SelectMany(Directory.GetFiles).ToArray();
        }

        [Fact]
        public void WithoutTheLicenceRaporOpensForm4AndAWrongCodeIsRefused()
        {
            using (var app = new App())
            {
                Form2 main = app.LogIn();
                App.Click(main, "buttonrapor_Click");
                Assert.False(App.Get<Panel>(main, "panelrapor").Visible);
                var form4 = (Form4)Application.OpenForms["Form4"];
                App.Get<TextBox>(form4, "textBox9").Text = "1";
                // After its message Form4 closes the active window; under Xvfb, with no window
                // manager, there is none, and that line throws.
                Record.Exception(() => App.Call(form4, "textBox9_KeyUp", form4, new KeyEventArgs(Keys.Return)));
                // The wrong code gives the refusal message, and lsn stays 0.
                Assert.Contains(app.Messages, m => m.Contains("HATALI AKTİVASYON KODU"));
                Assert.Equal(0, main.lsn);
            }
        }

        [Fact]
        public void EndTimeBoxTakesOnlyDigitsAndAValidTime()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                // "1a" is cleared for its letter and "25:00" as an invalid time, each with one
                // message, which accounts for the two messages counted at the end.
                foreach (string typed in new[] { "1a", "25:00" })
                {
                    main.textBox11.Text = typed;
                    App.Call(main, "textBox11_KeyUp", main.textBox11, new KeyEventArgs(typed == "1a" ? Keys.A : Keys.D0));
                    Assert.Equal("", main.textBox11.Text);
                }
                // Two digits get a colon appended, without a message.
                main.textBox11.Text = "17";
                App.Call(main, "textBox11_KeyUp", main.textBox11, new KeyEventArgs(Keys.D7));
                Assert.Equal("17:", main.textBox11.Text);
                Assert.Equal(2, app.Messages.Count);
            }
        }

        [Fact]
        public void PanelListFillsOnFirstPressAndItsTickFiltersTheReport()
        {
            using (var app = new App())
            {
                Form2 main = Open(app);
                App.Call(main, "dataGridView9_MouseDown", main.dataGridView9, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.Equal(new[] { "1", "2" }, Column(main.dataGridView9, 1));
                Tick(main.dataGridView9, 2);
                // The second press after ticking keeps the tick, so the report still filters on
                // panel 2.
                App.Call(main, "dataGridView9_MouseDown", main.dataGridView9, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                DataGridView grid = Report(main, "hAREKETRAPORUToolStripMenuItem_Click", out Form7 form);
                // Only panel 2's passes remain: 1001's 13:00 entry and 17:00 exit.
                Assert.Equal(new[] { "GİRİŞ2", "ÇIKIŞ2" }, Column(grid, 4));
            }
        }
    }
}

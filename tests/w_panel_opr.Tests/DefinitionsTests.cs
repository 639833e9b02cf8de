/*
 * Exercises the definitions page against one simulated panel, id 1 at 127.0.12.1. Page starts the
 * simulator, registers the panel both in the ipler table and in ipler.txt, logs in and opens the
 * page. If any of those steps throws, it disposes what it started and rethrows. Tests then type
 * into the page's boxes, write Excel sheets with ClosedXML and press handlers by method name.
 * Finally they compare database rows with the cards the simulated panel holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using PanelSim;
using Xunit;

namespace w_panel_opr.Tests
{
    /// <summary>
    /// The definitions page (TANITIM) with one stand-in panel, id 1 on 127.0.12.1, registered in
    /// ipler and in the panel list the program reads at start.
    /// </summary>
    public class DefinitionsTests
    {
        const string Address = "127.0.12.1";

        sealed class Page : IDisposable
        {
            public readonly App App = new App();
            public readonly Simulator Sim = new Simulator { Output = null, AnnounceCount = 0 };
            public readonly Form2 Main;

            public Page(Action<App> setup = null)
            {
                Sim.Add(1, Address);
                Sim.Start();
                try
                {
                    App.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur) VALUES (1, @p0, 'MERKEZ', 9747, 'ANA PANEL')", Address);
                    // Runs after the panel row is inserted and before LogIn, so any rows it adds
                    // are in the database when the page loads.
                    setup?.Invoke(App);
                    File.WriteAllText(Path.Combine(App.Folder, "ipler.txt"), Address + ";9747;SIM1;02-50-53-00-0C-01;1 MERKEZ; ; ;STATIK IP;E;ANA PANEL;;;\r\n");
                    Main = App.LogIn();
                    // This App.Click takes the handler's method name, buttontanitim_Click, not a
                    // control name.
                    App.Click(Main, "buttontanitim_Click");
                }
                catch (Exception)
                {
                    // A constructor that throws never hands the object to using, so it must
                    // release the App and simulator itself.
                    Dispose();
                    throw;
                }
            }

            public T Get<T>(string name) => App.Get<T>(Main, name);

            public void Type(string box, string text) => Get<TextBox>(box).Text = text;

            /// <summary>Writes an .xlsx file with these rows from A1 on, as a user's sheet.</summary>
            public string Sheet(params object[][] rows)
            {
                // Every call writes the same kartlar.xlsx, replacing the one before.
                string path = Path.Combine(App.Folder, "kartlar.xlsx");
                using (var book = new XLWorkbook())
                {
                    IXLWorksheet sheet = book.AddWorksheet("Sayfa1");
                    for (int r = 0; r < rows.Length; r++)
                        for (int c = 0; c < rows[r].Length; c++)
                            sheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                    book.SaveAs(path);
                }
                return path;
            }

            public void Dispose()
            {
                App.Dispose();
                Sim.Dispose();
            }
        }

        /// <summary>
        /// A header row, then a good card, a card number that is not numeric, a second good card
        /// and a repeat of 501. Only 501 and 502 may be stored, with 501 keeping its first row.
        /// </summary>
        static readonly object[][] Cards =
        {
            new object[] { "KART NO", "AD", "SOYAD", "SİCİL", "BÖLÜM", "GRUP" },
            new object[] { 501, "ALİ", "KAYA", "S1", "ARGE", 2 },
            new object[] { "12AB", "VELİ", "ŞEN", "S9", "HATALI", 2 },
            new object[] { 502, "AYŞE", "DEMİR", "S2", "İDARİ", 3 },
            new object[] { 501, "CAN", "ÖZ", "S3", "ARGE", 2 },
        };

        /// <summary>
        /// Gives each field its own sheet column, 1 to 6, in the order of the Cards header.
        /// </summary>
        static void MapColumns(Page page)
        {
            page.Type("textBox95", "1");
            page.Type("textBox94", "2");
            page.Type("textBox93", "3");
            page.Type("textBox92", "4");
            page.Type("textBox91", "5");
            page.Type("textBox90", "6");
        }

        [Fact]
        public void OpeningThePageListsThePanels()
        {
            using (var page = new Page())
            {
                Assert.True(page.Get<Control>("paneltanitim").Visible);
                // The panel address is in column 5 of dataGridView4 and column 3 of dataGridView3.
                Assert.Equal(Address, page.Get<DataGridView>("dataGridView4")[5, 0].Value);
                Assert.Equal(Address, page.Get<DataGridView>("dataGridView3")[3, 0].Value);
            }
        }

        [Fact]
        public void AllCardsReplaceThePanelsCardMemory()
        {
            using (var page = new Page(app =>
            {
                app.Execute("INSERT INTO reader (r_termid, r_id, tanim, giris_kont) VALUES (1, 1, 'GİRİŞ', 0)");
                // Card 11 may pass door 1 of panel 1 (notlar: digit pair 1, bit 1).
                app.Execute("INSERT INTO kartlar (kartno, kart, ad, soyad, kart_grup, kapasite_kont, notlar) VALUES (11, 11, 'ALİ', 'KAYA', 0, 0, @p0)", "01" + new string('0', 198));
                app.Execute("INSERT INTO kartlar (kartno, kart, ad, soyad, kart_grup, kapasite_kont) VALUES (12, 12, 'AYŞE', 'DEMİR', 2, 0)");
            }))
            {
                // Puts card 999 in the panel's memory first. Only 11 and 12 remaining afterwards
                // shows that the upload replaces the memory rather than adding to it.
                var frame = new byte[511];
                frame[0] = 0x88; frame[1] = 0x22;
                BitConverter.GetBytes(999u).CopyTo(frame, 2);
                frame[509] = (byte)frame.Take(509).Sum(b => b);
                frame[510] = 0xFF;
                page.Sim[1].Process(frame, 0, out _);

                // Ticking column 2 of row 0 selects panel 1 for the upload by button12.
                page.Get<DataGridView>("dataGridView3")[2, 0].Value = true;
                App.Click(page.Main, "button12_Click");

                Assert.Equal(new uint[] { 11, 12 }, page.Sim[1].Cards.Select(c => c.Number).OrderBy(n => n));
                Assert.Equal(1, page.Sim[1].FindCard(11).DoorRights(1));
                // The dotted capital İ of the stored name reaches the panel as a plain I.
                Assert.Equal("ALI", page.Sim[1].FindCard(11).FirstName);
                Assert.Equal(2, page.Sim[1].FindCard(12).Group);
                // Card 12 has no notlar, so it gets no door rights.
                Assert.False(page.Sim[1].FindCard(12).HasDoorRights);
                Assert.Contains(page.App.Messages, m => m.Contains("KART YÜKLEME İŞLEMİ TAMAMLANDI"));
            }
        }

        [Fact]
        public void RangeOfCardsIsStoredAndLoaded()
        {
            using (var page = new Page())
            {
                // First and last numbers are inclusive: 100 to 105 gives six cards of group 2,
                // read back as long from the database.
                page.Type("textBox49", "100");
                page.Type("textBox50", "105");
                page.Get<ComboBox>("comboBox2").Text = "2 PERSONEL";
                App.Click(page.Main, "button24_Click");

                Assert.Equal(new object[] { 100L, 101L, 102L, 103L, 104L, 105L },
                    page.App.Rows("SELECT kartno FROM kartlar WHERE kart_grup = 2 ORDER BY kartno").Select(r => r[0]));
                Assert.Equal(new uint[] { 100, 101, 102, 103, 104, 105 }, page.Sim[1].Cards.Where(c => c.Group == 2).Select(c => c.Number).OrderBy(n => n));
            }
        }

        [Fact]
        public void ExcelImportStoresTheGoodRowsAndSkipsTheBadOnes()
        {
            using (var page = new Page())
            {
                page.Type("textBox89", page.Sheet(Cards));
                // Start row 2 skips the header row.
                page.Type("textBox82", "2");
                MapColumns(page);
                App.Click(page.Main, "button39_Click");

                Assert.Equal(new[] { "501 ALİ KAYA S1 ARGE 2", "502 AYŞE DEMİR S2 İDARİ 3" },
                    page.App.Rows("SELECT kartno, ad, soyad, sicil, bolum, kart_grup FROM kartlar ORDER BY kartno").Select(r => string.Join(" ", r)));
                Assert.Equal(new object[] { "ARGE", "İDARİ" }, page.App.Rows("SELECT bolum FROM bolum ORDER BY bolum").Select(r => r[0]));
                Assert.Contains(page.App.Messages, m => m.Contains("HATALI KART NO 12AB"));
                Assert.Contains(page.App.Messages, m => m.Contains("TEKRARLANAN KART 501"));
                Assert.Contains(page.App.Messages, m => m.Contains("EXCEL DOSYASI YAZILDI"));
                Assert.DoesNotContain(page.App.Messages, m => m.Contains("error"));
                // Importing from Excel stores to the database only, so nothing is sent to the
                // panel.
                Assert.Empty(page.Sim[1].Cards);
            }
        }

        [Fact]
        public void ExcelPreviewShowsTheStartRow()
        {
            using (var page = new Page())
            {
                page.Type("textBox89", page.Sheet(Cards));
                // Start row 4 is the third data row: header 1, 501 row 2, 12AB row 3, so the
                // preview opens with 502, every value shown as text.
                page.Type("textBox82", "4");
                MapColumns(page);
                App.Click(page.Main, "button38_Click");

                DataGridView grid = page.Get<DataGridView>("dataGridView20");
                Assert.Equal(new object[] { "502", "AYŞE", "DEMİR", "S2", "İDARİ", "3" }, Enumerable.Range(0, 6).Select(c => grid[c, 0].Value));
                Assert.DoesNotContain(page.App.Messages, m => m.Contains("error"));
            }
        }

        [Fact]
        public void WrongRangeAndMissingFileAreRefused()
        {
            using (var page = new Page())
            {
                page.Type("textBox49", "105");
                page.Type("textBox50", "100");
                // A first number above the last is refused. The import below, with no file chosen,
                // is refused too, so kartlar stays empty.
                App.Click(page.Main, "button24_Click");
                App.Click(page.Main, "button39_Click");

                Assert.Empty(page.App.Rows("SELECT kartno FROM kartlar"));
                Assert.Contains(page.App.Messages, m => m.Contains("İLK KART NUMARASI SON KART NUMARASINDAN BÜYÜK OLAMAZ"));
                Assert.Contains(page.App.Messages, m => m.Contains("Lütfen Excel Dosyasını Seçiniz"));
            }
        }
    }
}

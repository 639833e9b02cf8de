/*
 * Drives the card operations page of Form2 end to end. Each test creates an App, starts one or two
 * simulated panels, seeds card, department, group and rule rows, then opens the page through
 * OpenPage. The tests set WinForms controls by name and invoke their handlers through App. They
 * then check three places: what the simulated panel now holds (FindCard, IoRules), the kartlar and
 * pk_io rows, and the kart_islem log. Where a test needs the panel's existing credit or money,
 * Hold runs before OpenPage so that value is in the panel's memory when the page reads it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanelSim;
using Panel = PanelSim.Panel;
using Xunit;

namespace w_panel_opr.Tests
{
    /// <summary>The card operations page (KART İŞLEM): dates, credit and money on one card or in
    /// bulk, and the relay rules, against panel stand-ins on 127.0.8.x.</summary>
    public class CardOperationsTests
    {
        /// <summary>
        /// Every card added by AddCard gets these as tarih1 and tarih2, so tests that change dates
        /// can tell the new values from the seeded ones.
        /// </summary>
        static readonly DateTime Start = new DateTime(2026, 1, 1), End = new DateTime(2026, 12, 31);

        /// <summary>Starts a stand-in panel per id on 127.0.8.id, lists them in ipler and in
        /// ipler.txt, logs in and opens the page.</summary>
        static Form2 OpenPage(App app, params Panel[] panels)
        {
            // Writes one semicolon-separated line per panel from its address, port, MAC, id and
            // name; the other fields are fixed text. The file and the ipler rows are both written
            // before LogIn, so they exist when the page opens.
            File.WriteAllLines(Path.Combine(app.Folder, "ipler.txt"), panels.Select(p =>
                string.Format("{0};{1};PARITE;{2};{3} {4};;;STATIK IP;H;ANA PANEL;0;8", p.Address, p.Port, p.Mac, p.Id, p.Name)));
            // The same panels also go into the ipler table, each with tur 'ANA PANEL'.
            foreach (Panel p in panels)
                app.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur) VALUES (@p0, @p1, @p2, @p3, 'ANA PANEL')", p.Id, p.Address.ToString(), p.Name, p.Port);
            Form2 main = app.LogIn();
            // buttonislem_Click switches the main form to the card operations page; the rest of
            // each test works on that page's controls.
            App.Click(main, "buttonislem_Click");
            return main;
        }

        /// <summary>
        /// Each id gets its own loopback address 127.0.8.id, so the two panels of the money test
        /// (ids 1 and 2) listen on different addresses.
        /// </summary>
        static Panel StartPanel(int id)
        {
            // AnnounceOnStart and Output are set before Start.
            var p = new Panel(id, "127.0.8." + id) { AnnounceOnStart = false, Output = null };
            p.Start();
            return p;
        }

        static void AddCard(App app, long no, string ad, string bolum, long grup, int kapasite = 1)
        {
            // The card number is written to both kartno and kart, and the notes are a
            // 200-character string, "03" plus 198 zeros. kapasite defaults to 1; the bulk dates
            // test passes 0 to show such a card is skipped.
            app.Execute("INSERT INTO kartlar (kartno, ad, soyad, bolum, kart_grup, kapasite_kont, tarih1, tarih2, notlar, id_kap, kart) VALUES (@p0, @p1, 'YILMAZ', @p2, @p3, @p4, @p5, @p6, @p7, 0, @p0)",
                no, ad, bolum, grup, kapasite, Start, End, "03" + new string('0', 198));
        }

        /// <summary>Puts the card into the stand-in's memory as a card upload does.</summary>
        static void Hold(Panel panel, uint no, int credit, int moneyTenths)
        {
            // Builds a 511-byte frame and hands it to panel.Process. Multi-byte values are
            // little-endian: card 1001 is 0x03E9, so f[2]=0xE9 and f[3]=0x03. Credit goes in bytes
            // 18-19 and money, in tenths, in bytes 20-21.
            var f = new byte[511];
            f[0] = 0x88; f[1] = 0x22;
            for (int i = 0; i < 4; i++) f[2 + i] = (byte)(no >> (8 * i));
            f[18] = (byte)credit; f[19] = (byte)(credit >> 8); f[20] = (byte)moneyTenths; f[21] = (byte)(moneyTenths >> 8);
            // Bytes 23 to 42 are filled with spaces.
            for (int i = 23; i < 43; i++) f[i] = (byte)' ';
            // Byte 509 is the low byte of the sum of bytes 0-508, and byte 510 is 0xFF; the reply
            // text from Process is discarded.
            f[509] = (byte)f.Take(509).Sum(b => b); f[510] = 0xFF;
            panel.Process(f, 0, out string _);
        }

        /// <summary>Types the card number and presses Enter, as the user picks a card.</summary>
        static void Pick(Form2 main, long no)
        {
            // The KeyUp handler is invoked directly with Keys.Return. Tests call Pick before any
            // single-card load or date change, because the refusal test shows a load without a
            // picked card is rejected.
            App.Get<TextBox>(main, "textBox107").Text = no.ToString();
            App.Call(main, "textBox107_KeyUp", main, new KeyEventArgs(Keys.Return));
        }

        /// <summary>
        /// Reads a TextBox's text by control name.
        /// </summary>
        static string Text(Form2 main, string box) => App.Get<TextBox>(main, box).Text;

        [Fact]
        public void OpeningThePageListsCardsDepartmentsGroupsAndTheSavedRules()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                app.Execute("INSERT INTO bolum (bolum) VALUES ('URETIM')");
                app.Execute("INSERT INTO kart_grubu (kart_grup, tanim) VALUES (5, 'ATOLYE')");
                app.Execute("INSERT INTO pk_io (ke_deger, ke_id, ke_pgrup, ke_sure, ke_role) VALUES (7, 1, 0, 251, '10000000')");
                Form2 main = OpenPage(app, panel);
                // Column 0 of the card list holds the card number.
                Assert.Equal("1001", Convert.ToString(App.Get<DataGridView>(main, "dataGridView22")[0, 0].Value));
                Assert.Contains("URETIM", App.Get<ComboBox>(main, "comboBox9").Items.Cast<object>().Select(Convert.ToString));
                // comboBox10 joins group number and description with a space, so group 5 'ATOLYE'
                // appears as "5 ATOLYE".
                Assert.Contains("5 ATOLYE", App.Get<ComboBox>(main, "comboBox10").Items.Cast<object>().Select(Convert.ToString));
                DataGridView rules = App.Get<DataGridView>(main, "dataGridView29");
                // Column 2 shows ke_deger (7). Column 5 shows ke_sure, where the stored 251
                // appears as "***", the same mapping the relay test saves back.
                Assert.Equal("7", Convert.ToString(rules[2, 0].Value));
                Assert.Equal("***", Convert.ToString(rules[5, 0].Value));
                Assert.Equal(1, App.Get<DataGridView>(main, "dataGridView4").Rows.Count - 1);
            }
        }

        [Fact]
        public void PickingACardShowsItsCreditAndMoneyFromThePanel()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // Held values are read back from the panel: 125 tenths appears as 12.5 in
                // textBox100, and credit 7 as "7" in textBox102.
                Hold(panel, 1001, 7, 125);
                Form2 main = OpenPage(app, panel);
                DataGridView list = App.Get<DataGridView>(main, "dataGridView22");
                // Setting CurrentCell does not raise the grid's Click event, so
                // dataGridView22_Click is invoked after it.
                list.CurrentCell = list[0, 0];
                App.Click(main, "dataGridView22_Click");
                Assert.Equal("ALI", Text(main, "textBox106"));
                Assert.Equal("7", Text(main, "textBox102"));
                Assert.Equal(12.5, Convert.ToDouble(Text(main, "textBox100")));
            }
        }

        [Fact]
        public void SearchingByNameListsTheMatchingCards()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                AddCard(app, 1002, "AYSE", "URETIM", 5);
                AddCard(app, 1003, "BEKIR", "URETIM", 5);
                Form2 main = OpenPage(app, panel);
                // "A" plus Enter keeps ALI and AYSE and drops BEKIR. The grid's new row is
                // skipped, so only data rows are compared.
                App.Get<TextBox>(main, "textBox106").Text = "A";
                App.Call(main, "textBox106_KeyUp", main, new KeyEventArgs(Keys.Return));
                DataGridView list = App.Get<DataGridView>(main, "dataGridView22");
                Assert.Equal(new[] { "ALI", "AYSE" }, list.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[1].Value)));
            }
        }

        [Fact]
        public void NewDatesOfOneCardReachThePanelWithItsBalanceAndDoorRights()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // The panel already holds 9 credits and 40 tenths, and the asserts below expect
                // the date change to carry both over.
                Hold(panel, 1001, 9, 40);
                Form2 main = OpenPage(app, panel);
                Pick(main, 1001);
                App.Get<DateTimePicker>(main, "dateTimePicker9").Value = new DateTime(2027, 2, 1);
                App.Get<DateTimePicker>(main, "dateTimePicker10").Value = new DateTime(2027, 3, 31);
                // button27_Click sends the card with the new dates to the panel, updates tarih1 in
                // kartlar and logs one 'TARİH' row in kart_islem.
                App.Click(main, "button27_Click");
                Card card = panel.FindCard(1001);
                Assert.Equal(new DateTime(2027, 2, 1), card.StartDate);
                Assert.Equal(new DateTime(2027, 3, 31), card.EndDate);
                Assert.True(card.PassInsideDates);
                Assert.Equal(9, card.Credit);
                Assert.Equal(40, card.MoneyTenths);
                // Name and group come from the kartlar row, and door rights for reader 1 are
                // expected as 3.
                Assert.Equal("ALI", card.FirstName);
                Assert.Equal(5, card.Group);
                Assert.Equal(3, card.DoorRights(1));
                // Only the date part of the stored tarih1 is compared.
                Assert.Equal(new DateTime(2027, 2, 1), Convert.ToDateTime(app.Rows("SELECT tarih1 FROM kartlar WHERE kartno=1001")[0][0]).Date);
                Assert.Single(app.Rows("SELECT kartno FROM kart_islem WHERE kartno=1001 AND islem='TARİH'"));
            }
        }

        [Fact]
        public void CreditLoadedAndTakenIsHeldByThePanelAndReadBack()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // The card starts at 0 credits and 40 tenths. +20 gives 20, then -5 gives 15, so a
                // negative amount in textBox103 takes credit away.
                Hold(panel, 1001, 0, 40);
                Form2 main = OpenPage(app, panel);
                Pick(main, 1001);
                App.Get<TextBox>(main, "textBox103").Text = "20";
                App.Click(main, "button28_Click");
                Assert.Equal(20, panel.FindCard(1001).Credit);
                Assert.Equal("20", Text(main, "textBox102"));
                App.Get<TextBox>(main, "textBox103").Text = "-5";
                App.Click(main, "button28_Click");
                Assert.Equal(15, panel.FindCard(1001).Credit);
                // Credit loads leave money untouched: still 40 tenths.
                Assert.Equal(40, panel.FindCard(1001).MoneyTenths);
                Assert.Equal("15", Text(main, "textBox102"));
                // genel_kontor holds the running total (15), while kart_islem keeps each signed
                // amount, 20 then -5, in time order.
                Assert.Equal(15.0, Convert.ToDouble(app.Rows("SELECT genel_kontor FROM kartlar WHERE kartno=1001")[0][0]));
                Assert.Equal(new[] { 20.0, -5.0 }, app.Rows("SELECT kontor FROM kart_islem WHERE kartno=1001 AND islem='KONTOR' ORDER BY tarih").Select(r => Convert.ToDouble(r[0])));
            }
        }

        [Fact]
        public void MoneyLoadedOnOneCardIsHeldByEveryPanelAndReadBack()
        {
            using (var app = new App())
            using (Panel p1 = StartPanel(1))
            using (Panel p2 = StartPanel(2))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // Only p1 holds the card, with 6 credits and 15 tenths (1.5); p2 holds nothing
                // yet.
                Hold(p1, 1001, 6, 15);
                Form2 main = OpenPage(app, p1, p2);
                Pick(main, 1001);
                App.Get<TextBox>(main, "textBox101").Text = "2.5";
                // button29_Click adds 2.5 to 1.5 and sends 4.0 (40 tenths) to every listed panel.
                // p2 also ends with credit 6, so the credit sent to all panels is the one read
                // from p1.
                App.Click(main, "button29_Click");
                Assert.All(new[] { p1, p2 }, p => Assert.Equal(40, p.FindCard(1001).MoneyTenths));
                Assert.Equal(6, p2.FindCard(1001).Credit);
                Assert.Equal(4.0, Convert.ToDouble(Text(main, "textBox100")));
                Assert.Equal(4.0, Convert.ToDouble(app.Rows("SELECT para FROM kartlar WHERE kartno=1001")[0][0]));
                // The log row records the amount loaded (tutar 2.5), while para holds the new
                // total 4.0.
                Assert.Single(app.Rows("SELECT kartno FROM kart_islem WHERE kartno=1001 AND islem='PARA' AND tutar=2.5"));
            }
        }

        [Fact]
        public void OneCardLoadsRefuseAnEmptyCardAZeroCreditAndATotalAbove250()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // Holding 240 credits leaves room for 10 more under the 250 ceiling.
                Hold(panel, 1001, 240, 0);
                Form2 main = OpenPage(app, panel);
                // This first load is tried before any card is picked, which gives the empty card
                // number message.
                App.Get<TextBox>(main, "textBox103").Text = "5";
                App.Click(main, "button28_Click");
                Pick(main, 1001);
                // 0 gives the zero-credit message; 11 then makes 240 + 11 = 251, over 250.
                App.Get<TextBox>(main, "textBox103").Text = "0";
                App.Click(main, "button28_Click");
                App.Get<TextBox>(main, "textBox103").Text = "11";
                App.Click(main, "button28_Click");
                // Pumps pending UI work so that all three messages are recorded before they are
                // checked.
                App.Pump(200);
                Assert.Contains(app.Messages, m => m.Contains("KART NUMARASI BOŞ VEYA SIFIR OLAMAZ"));
                Assert.Contains(app.Messages, m => m.Contains("YÜKLENEN KONTÖR BOŞ VEYA SIFIR OLAMAZ"));
                Assert.Contains(app.Messages, m => m.Contains("Toplam kontör 250'den büyük olamaz."));
                // All three attempts are refused: credit stays 240 and nothing is logged.
                Assert.Equal(240, panel.FindCard(1001).Credit);
                Assert.Empty(app.Rows("SELECT kartno FROM kart_islem"));
            }
        }

        [Fact]
        public void BulkDatesReachEveryDatedCardOfTheDepartmentOnly()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                AddCard(app, 1002, "AYSE", "URETIM", 6);
                // kapasite_kont 0 excludes 1003 from bulk dates, and 1004 is excluded by its
                // department. 1002 is in URETIM with group 6, so group plays no part in this
                // selection.
                AddCard(app, 1003, "BEKIR", "URETIM", 5, kapasite: 0);
                AddCard(app, 1004, "CEM", "DEPO", 5);
                app.Execute("INSERT INTO bolum (bolum) VALUES ('URETIM')");
                app.Execute("INSERT INTO bolum (bolum) VALUES ('DEPO')");
                // Only 1002 is held beforehand, with 12 credits, which the bulk send keeps; 1001
                // reaches the panel with no prior entry.
                Hold(panel, 1002, 12, 0);
                Form2 main = OpenPage(app, panel);
                ComboBox bolum = App.Get<ComboBox>(main, "comboBox9");
                bolum.SelectedIndex = bolum.Items.IndexOf("URETIM");
                App.Get<DateTimePicker>(main, "dateTimePicker11").Value = new DateTime(2027, 1, 1);
                App.Get<DateTimePicker>(main, "dateTimePicker12").Value = new DateTime(2027, 6, 30);
                // button32_Click sends every matching card with the dates from dateTimePicker11
                // and 12, and logs one 'TARİH_T' row per card.
                App.Click(main, "button32_Click");
                Assert.Equal(new DateTime(2027, 6, 30), panel.FindCard(1001).EndDate);
                Assert.Equal(new DateTime(2027, 6, 30), panel.FindCard(1002).EndDate);
                Assert.Equal(12, panel.FindCard(1002).Credit);
                Assert.Null(panel.FindCard(1003));
                Assert.Null(panel.FindCard(1004));
                Assert.Equal(new[] { 1001L, 1002L }, app.Rows("SELECT kartno FROM kart_islem WHERE islem='TARİH_T' ORDER BY kartno").Select(r => Convert.ToInt64(r[0])));
            }
        }

        [Fact]
        public void BulkCreditIsAddedToEveryCardOfTheGroupOnly()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // Here the group selects the cards, not the department. 1002 is in DEPO but in
                // group 5, so it is included; 1003 is in group 6 and left out.
                AddCard(app, 1002, "AYSE", "DEPO", 5);
                AddCard(app, 1003, "BEKIR", "URETIM", 6);
                app.Execute("INSERT INTO kart_grubu (kart_grup, tanim) VALUES (5, 'ATOLYE')");
                app.Execute("INSERT INTO kart_grubu (kart_grup, tanim) VALUES (6, 'OFIS')");
                Hold(panel, 1001, 4, 30);
                Form2 main = OpenPage(app, panel);
                ComboBox grup = App.Get<ComboBox>(main, "comboBox10");
                grup.SelectedIndex = grup.Items.IndexOf("5 ATOLYE");
                App.Get<TextBox>(main, "textBox114").Text = "10";
                // With checkBox17 ticked, the amount is added to what the panel held: 4 + 10 = 14
                // for 1001, and 10 for 1002, which was not held. 1001's money stays at 30 tenths.
                App.Get<CheckBox>(main, "checkBox17").Checked = true;
                App.Click(main, "button31_Click");
                Assert.Equal(14, panel.FindCard(1001).Credit);
                Assert.Equal(30, panel.FindCard(1001).MoneyTenths);
                Assert.Equal(10, panel.FindCard(1002).Credit);
                Assert.Null(panel.FindCard(1003));
                // Each selected card gets one 'KONTOR_T+' log row.
                Assert.Equal(new[] { 1001L, 1002L }, app.Rows("SELECT kartno FROM kart_islem WHERE islem='KONTOR_T+' ORDER BY kartno").Select(r => Convert.ToInt64(r[0])));
            }
        }

        [Fact]
        public void BulkMoneyReplacesTheMoneyOfEveryCardAndKeepsItsCredit()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                AddCard(app, 1001, "ALI", "URETIM", 5);
                // No department or group is chosen, and both cards, from different departments and
                // groups, receive the money.
                AddCard(app, 1002, "AYSE", "DEPO", 6);
                Hold(panel, 1001, 8, 99);
                Form2 main = OpenPage(app, panel);
                App.Get<TextBox>(main, "textBox111").Text = "3.5";
                // 3.5 becomes 35 tenths on every card and replaces the held 99 rather than adding
                // to it; credit 8 is kept.
                App.Click(main, "button30_Click");
                Assert.Equal(35, panel.FindCard(1001).MoneyTenths);
                Assert.Equal(8, panel.FindCard(1001).Credit);
                Assert.Equal(35, panel.FindCard(1002).MoneyTenths);
                // One 'PARA_T' row is logged per card, two in all.
                Assert.Equal(2, app.Rows("SELECT kartno FROM kart_islem WHERE islem='PARA_T' AND tutar=3.5").Count);
            }
        }

        [Fact]
        public void RelayRulesAreSavedAndReachThePanel()
        {
            using (var app = new App())
            using (Panel panel = StartPanel(1))
            {
                Form2 main = OpenPage(app, panel);
                DataGridView rules = App.Get<DataGridView>(main, "dataGridView29");
                // Row 0 is saved as the ke_ fields: value 5, id 1, group 2, duration 3. Ticking
                // column 7 gives ke_role "10000000".
                rules[2, 0].Value = "5"; rules[3, 0].Value = "1"; rules[4, 0].Value = "2"; rules[5, 0].Value = "3"; rules[7, 0].Value = true;
                // Row 3 is saved as the pe_ fields: value 2.5, and duration "***" stored as 251.
                // Ticking column 8 gives pe_role "01000000".
                rules[2, 3].Value = "2.5"; rules[3, 3].Value = "1"; rules[6, 3].Value = true; rules[5, 3].Value = "***"; rules[8, 3].Value = true;
                // button36_Click stores a single pk_io row and sends the rules to the panel.
                App.Click(main, "button36_Click");
                object[] row = app.Rows("SELECT ke_deger, ke_id, ke_pgrup, ke_sure, ke_role, pe_deger, pe_sure, pe_role FROM pk_io").Single();
                // Values are formatted with the invariant culture, so 2.5 is compared with a dot
                // on any machine culture.
                Assert.Equal("5 1 2 3 10000000 2.5 251 01000000", string.Join(" ", row.Select(v => Convert.ToString(v, CultureInfo.InvariantCulture))));
                // In the panel's rule bytes, 2.5 appears as 25 and "***" as 251 within the first
                // six bytes; the row-0 values 5, 1, 2, 3 follow at offset 18.
                Assert.Equal(new byte[] { 0, 25, 1, 0, 251, 2 }, panel.IoRules.Take(6));
                Assert.Equal(new byte[] { 0, 5, 1, 2, 3, 1 }, panel.IoRules.Skip(18).Take(6));
            }
        }
    }
}

/*
 * Drives the card page of the main window (Form2) end to end against one simulated panel: each
 * test builds a fresh Site, acts on the page through named controls and handler methods, then
 * checks the database rows through App.Rows and what reached the panel through Panel.FindCard.
 * Site writes the panel to both ipler.txt and the settings tables, starts the panel, logs in and
 * opens the page, so each test begins on the card page with one group and two doors listed.
 * Disposing a Site disposes the App first and then the panel. Message boxes are not shown; their
 * texts are read back from App.Messages.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Card = PanelSim.Card;
using Sim = PanelSim.Panel;
using Xunit;

namespace w_panel_opr.Tests
{
    /// <summary>
    /// The personnel card page (PERSONEL) against one stand-in panel on 127.0.7.1 with readers
    /// 1 and 2, defined in the settings tables, and group 5 allowed on both readers.
    /// </summary>
    public class CardTests
    {
        /// <summary>
        /// Fixture shared by every test: one App with its own folder and database, one simulated
        /// panel, and the logged-in main window already on the card page.
        /// </summary>
        sealed class Site : IDisposable
        {
            public readonly App App = new App();
            /// <summary>
            /// The panel is built with AnnounceOnStart off and its output discarded. Its id 1 and
            /// address match the ipler.txt line and the ipler row written below.
            /// </summary>
            public readonly Sim Panel = new Sim(1, "127.0.7.1") { AnnounceOnStart = false, Output = TextWriter.Null };
            public readonly Form2 Main;

            public Site()
            {
                File.WriteAllText(Path.Combine(App.Folder, "ipler.txt"), "127.0.7.1;9747;SIM1;02-50-53-00-07-01;1 GIRIS; ; ;x;8;PANEL;0;0;\r\n");
                Directory.CreateDirectory(Path.Combine(App.Folder, "PERSONEL"));
                // The rows are inserted in this order so the grids list reader 1 in row 0 and
                // reader 2 in row 1, with group 5 as the only group in row 0. Group 5 is allowed
                // on both readers through grup_okuyucu_det.
                App.Execute("INSERT INTO ipler(id_no,ip_no,tanim,port,tur) VALUES (@p0,@p1,@p2,@p3,@p4)", 1, "127.0.7.1", "GIRIS", 9747, "PANEL");
                App.Execute("INSERT INTO reader(r_termid,r_id,tanim) VALUES (@p0,@p1,@p2)", 1, 1, "KAPI 1");
                App.Execute("INSERT INTO reader(r_termid,r_id,tanim) VALUES (@p0,@p1,@p2)", 1, 2, "KAPI 2");
                App.Execute("INSERT INTO kart_grubu(kart_grup,tanim) VALUES (@p0,@p1)", 5, "PERSONEL");
                App.Execute("INSERT INTO grup_okuyucu_det(kart_grup,term_id,reader_id) VALUES (@p0,@p1,@p2)", 5, 1, 1);
                App.Execute("INSERT INTO grup_okuyucu_det(kart_grup,term_id,reader_id) VALUES (@p0,@p1,@p2)", 5, 1, 2);
                // The panel is started before the login, so it is already listening when the
                // program reaches it.
                Panel.Start();
                Main = App.LogIn();
                App.Click(Main, "buttonkartlar_Click");
            }

            /// <summary>
            /// Get, Click and Key all act on the main window. Key calls the box's "_KeyUp" handler
            /// directly with the given key, as a key release in that box would.
            /// </summary>
            public T Get<T>(string name) => App.Get<T>(Main, name);
            public void Click(string handler) => App.Click(Main, handler);
            public void Key(string box, Keys key) => App.Call(Main, box + "_KeyUp", Get<TextBox>(box), new KeyEventArgs(key));

            /// <summary>Types a card with group 5 and door 1 ticked and presses KAYDET.</summary>
            public void Save(string no, string ad, string soyad = "", string kod = "")
            {
                // textBox1 is the card number, textBox4 the first name, textBox3 the surname and
                // textBox2 the code, which is saved into the sicil column.
                Get<TextBox>("textBox1").Text = no;
                Get<TextBox>("textBox4").Text = ad;
                Get<TextBox>("textBox3").Text = soyad;
                Get<TextBox>("textBox2").Text = kod;
                // Cell [0,0] is the tick column of the first row: group 5 in dataGridView5 and
                // reader 1 in dataGridView19.
                Get<DataGridView>("dataGridView5")[0, 0].Value = true;
                Get<DataGridView>("dataGridView19")[0, 0].Value = true;
                Click("button4_Click");
            }

            public void Dispose()
            {
                // The App goes first, so the program stops before its panel does.
                App.Dispose();
                Panel.Dispose();
            }
        }

        [Fact]
        public void OpeningThePageListsGroupsAndDoors()
        {
            using (var site = new Site())
            {
                // panelon is the card page's panel; it is visible only once buttonkartlar_Click
                // has run in Site.
                Assert.True(site.Get<Panel>("panelon").Visible);
                // Column 2 of the group grid holds the group name and column 1 of the door grid
                // holds the reader name. Row 1 of the door grid is reader 2.
                Assert.Equal("PERSONEL", site.Get<DataGridView>("dataGridView5")[2, 0].Value);
                Assert.Equal("KAPI 2", site.Get<DataGridView>("dataGridView19")[1, 1].Value);
            }
        }

        [Fact]
        public void SavingANewCardStoresItAndLoadsItIntoThePanel()
        {
            using (var site = new Site())
            {
                // A credit (kontör) of 20 is typed before saving. It is expected back in
                // genel_kontor, in a KONTOR row of kart_islem and as the panel card's Credit.
                site.Get<TextBox>("textBox30").Text = "20";
                site.Save("1001", "ALİ", "KAYA", "K7");
                var row = site.App.Rows("SELECT ad,soyad,sicil,kart_grup,notlar,genel_kontor FROM kartlar WHERE kartno=@p0", 1001L).Single();
                // Name, surname, code and group come back as stored. The group is read as a long
                // from SQLite.
                Assert.Equal(new object[] { "ALİ", "KAYA", "K7", 5L }, row.Take(4));
                // notlar is only checked to begin with "01" after door 1 was ticked. The lookup
                // test stores "02" there and expects reader 2's row to be ticked.
                Assert.StartsWith("01", (string)row[4]);
                Assert.Equal(20.0, Convert.ToDouble(row[5]));
                // kart_cins 0 is the card's own row in kart_ekler. The extra card and the password
                // test stores kinds 1 and 2.
                Assert.Single(site.App.Rows("SELECT kartno FROM kart_ekler WHERE kartno=@p0 AND kart_cins=0", 1001L));
                Assert.Equal("KONTOR", site.App.Rows("SELECT islem FROM kart_islem WHERE kartno=@p0", 1001L).Single()[0]);
                Card card = site.Panel.FindCard(1001);
                // The dotted capital İ typed in the first name reaches the panel as a plain I.
                Assert.Equal("ALI", card.FirstName);
                Assert.Equal(5, card.Group);
                Assert.Equal(1, card.DoorRights(1));
                Assert.Equal(20, card.Credit);
            }
        }

        [Fact]
        public void SaveRefusesAnEmptyOrTooLargeCardNumber()
        {
            using (var site = new Site())
            {
                site.Save("", "A");
                site.Save("4294967295", "A");
                site.Save("12 3", "A");
                // A Return in textBox1 looks up the card, and with "12 3" still in the box it
                // gives the same refusal. That makes four messages and no row in kartlar.
                site.Key("textBox1", Keys.Return);
                Assert.Equal(new[] { "OK KART NUMARASI BOŞ VEYA SIFIR OLAMAZ", "OK KART NUMARASI 4.294.967.294'ten BÜYÜK OLAMAZ", "OK KART NUMARASI 4.294.967.294'ten BÜYÜK OLAMAZ", "OK KART NUMARASI 4.294.967.294'ten BÜYÜK OLAMAZ" }, site.App.Messages);
                Assert.Empty(site.App.Rows("SELECT kartno FROM kartlar"));
            }
        }

        [Fact]
        public void LookingUpACardFillsTheFormAndASaveKeepsItsCreditMoneyCapacityAndDepartment()
        {
            using (var site = new Site())
            {
                // The card has a credit of 40, money of 12.5, capacity 3 and a notlar string of
                // 200 characters that starts with "02". Its department is SATIŞ, which is also
                // added to bolum so the page can offer it.
                site.App.Execute("INSERT INTO kartlar(kartno,ad,soyad,kart_grup,genel_kontor,para,id_kap,notlar,bolum) VALUES (@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8)",
                    2002L, "AYŞE", "DEMİR", 5L, 40.0, 12.5, 3, "02" + new string('0', 198), "SATIŞ");
                site.App.Execute("INSERT INTO bolum(bolum) VALUES (@p0)", "SATIŞ");
                // The page is opened again after the direct inserts, so it reloads what it lists.
                site.Click("buttonkartlar_Click");
                site.Get<TextBox>("textBox1").Text = "2002";
                site.Key("textBox1", Keys.Return);
                Assert.Equal("AYŞE", site.Get<TextBox>("textBox4").Text);
                Assert.Equal(true, site.Get<DataGridView>("dataGridView5")[0, 0].Value);
                Assert.Equal(true, site.Get<DataGridView>("dataGridView19")[0, 1].Value);
                Assert.Equal("3", site.Get<TextBox>("textBox96").Text);
                // A money top-up of 2.5 is typed. Saving gives para 12.5 + 2.5 = 15, while credit
                // 40 and capacity 3 stay as they were.
                site.Get<TextBox>("textBox98").Text = "2.5";
                site.Click("button4_Click");
                var row = site.App.Rows("SELECT genel_kontor,para,id_kap,bolum FROM kartlar WHERE kartno=@p0", 2002L).Single();
                Assert.Equal(new[] { 40.0, 15.0, 3.0 }, row.Take(3).Select(Convert.ToDouble));
                Assert.Equal("SATIŞ", row[3]);
                // The PARA row records only the added amount: tutar 2.5 plus the old 12.5 gives
                // 15.
                Assert.Equal(15.0, Convert.ToDouble(site.App.Rows("SELECT tutar FROM kart_islem WHERE islem='PARA'").Single()[0]) + 12.5);
            }
        }

        [Fact]
        public void ClickingACardInTheListLooksItUp()
        {
            using (var site = new Site())
            {
                // Saving adds the card to the list grid dataGridView7, as the delete test also
                // relies on.
                site.Save("3003", "CAN");
                var list = site.Get<DataGridView>("dataGridView7");
                // button2_Click_1 leaves the form empty, as the photo test shows. The number and
                // name checked afterwards can only come from the list click.
                site.Click("button2_Click_1");
                list.CurrentCell = list[0, 0];
                site.Click("dataGridView7_Click");
                Assert.Equal("3003", site.Get<TextBox>("textBox1").Text);
                Assert.Equal("CAN", site.Get<TextBox>("textBox4").Text);
            }
        }

        [Fact]
        public void SearchingByNameAndByCodeListsTheMatchingCards()
        {
            using (var site = new Site())
            {
                site.Save("4001", "MERT", "ER", "A1");
                site.Save("4002", "MELİS", "AK", "B2");
                // The card number box is emptied so the Return in the name box searches by name
                // instead of looking up a number.
                site.Get<TextBox>("textBox1").Text = "";
                site.Get<TextBox>("textBox4").Text = "MER";
                site.Key("textBox4", Keys.Return);
                var list = site.Get<DataGridView>("dataGridView7");
                // Only the card whose first name begins with "MER" is listed. Row 1 is the grid's
                // empty new row, so its value is null.
                Assert.Equal(4001L, list[0, 0].Value);
                Assert.Null(list[0, 1].Value);
                site.Get<TextBox>("textBox2").Text = "B";
                site.Click("pictureBox59_Click");
                Assert.Equal(4002L, list[0, 0].Value);
                // textBox6 shows the number of listed cards: 1 for the code search "B".
                Assert.Equal("1", site.Get<TextBox>("textBox6").Text);
            }
        }

        [Fact]
        public void CardsWithoutAGroupAreListed()
        {
            using (var site = new Site())
            {
                // The card is inserted with no kart_grup. The saved card 5006 does get group 5, so
                // button5_Click must list 5005 alone.
                site.App.Execute("INSERT INTO kartlar(kartno,ad) VALUES (@p0,@p1)", 5005L, "GRUPSUZ");
                site.Save("5006", "GRUPLU");
                site.Click("button5_Click");
                var list = site.Get<DataGridView>("dataGridView7");
                Assert.Equal(5005L, list[0, 0].Value);
                Assert.Equal("1", site.Get<TextBox>("textBox6").Text);
            }
        }

        [Fact]
        public void SettingsCopiedFromOneCardArePastedOntoAnother()
        {
            using (var site = new Site())
            {
                site.Get<TextBox>("textBox29").Text = "4";
                site.Get<CheckBox>("checkBox2").Checked = false;
                site.Get<RadioButton>("radioButton2").Checked = true;
                site.Get<DataGridView>("dataGridView5")[0, 0].Value = true;
                // button15 copies the settings, button2_Click_1 empties the form and button16
                // pastes them back. The four values are checked after the paste.
                site.Click("button15_Click");
                site.Click("button2_Click_1");
                site.Click("button16_Click");
                Assert.Equal("4", site.Get<TextBox>("textBox29").Text);
                Assert.False(site.Get<CheckBox>("checkBox2").Checked);
                Assert.True(site.Get<RadioButton>("radioButton2").Checked);
                Assert.Equal(true, site.Get<DataGridView>("dataGridView5")[0, 0].Value);
            }
        }

        [Fact]
        public void TheEndDateFollowsTheNumberOfDays()
        {
            using (var site = new Site())
            {
                site.Get<DateTimePicker>("dateTimePicker1").Value = new DateTime(2030, 1, 1);
                site.Get<TextBox>("textBox5").Text = "31";
                // Any KeyUp in the days box recomputes the end date. From 1 January 2030, 31 days
                // gives 1 February 2030.
                site.Key("textBox5", Keys.D1);
                Assert.Equal(new DateTime(2030, 2, 1), site.Get<DateTimePicker>("dateTimePicker2").Value.Date);
            }
        }

        [Fact]
        public void OnlyOneGroupStaysTicked()
        {
            using (var site = new Site())
            {
                // A second group, 6, is added and the page reopened, so the grid has group 5 in
                // row 0 and group 6 in row 1.
                site.App.Execute("INSERT INTO kart_grubu(kart_grup,tanim) VALUES (@p0,@p1)", 6, "ZİYARET");
                site.Click("buttonkartlar_Click");
                var groups = site.Get<DataGridView>("dataGridView5");
                groups[0, 0].Value = true;
                groups[0, 1].Value = true;
                // Moving the current cell to row 1 is what clears the tick on row 0; setting the
                // two values alone leaves both ticked.
                groups.CurrentCell = groups[0, 1];
                Assert.False(Convert.ToBoolean(groups[0, 0].Value));
                Assert.True(Convert.ToBoolean(groups[0, 1].Value));
            }
        }

        [Fact]
        public void ADepartmentAddedInForm3IsOfferedAfterTheComboIsOpened()
        {
            using (var site = new Site())
            {
                // pictureBox2 opens Form3, where a department is saved straight into the bolum
                // table.
                site.Click("pictureBox2_Click");
                var form3 = Application.OpenForms.OfType<Form3>().Single();
                App.Get<TextBox>(form3, "textBox1").Text = "MUHASEBE";
                App.Click(form3, "button1_Click");
                Assert.Single(site.App.Rows("SELECT bolum FROM bolum WHERE bolum=@p0", "MUHASEBE"));
                // The department combo reloads its items on a mouse-down, so MUHASEBE is only
                // listed after it.
                App.Call(site.Main, "comboBox1_MouseDown", site.Get<ComboBox>("comboBox1"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Contains("MUHASEBE", site.Get<ComboBox>("comboBox1").Items.Cast<object>());
            }
        }

        [Fact]
        public void TurkishLettersAreRefusedInTheMessageBox()
        {
            using (var site = new Site())
            {
                // The event args are kept so the test can read Handled after the handler has run.
                var e = new KeyPressEventArgs('ş');
                App.Call(site.Main, "textBox22_KeyPress", site.Get<TextBox>("textBox22"), e);
                // The messages are pumped before reading the warning.
                App.Pump();
                Assert.True(e.Handled);
                Assert.Contains(site.App.Messages, m => m.Contains("Türkçe harfleri kullanmayınız."));
            }
        }

        [Fact]
        public void DeletingACardRemovesItWithItsExtrasFromTheDatabaseAndThePanel()
        {
            using (var site = new Site())
            {
                site.Save("7007", "SİLİNECEK");
                // An extra card 7008 of kind 1 belongs to 7007. Deleting 7007 must remove it too,
                // together with 7007's own kart_ekler row.
                site.App.Execute("INSERT INTO kart_ekler(kartno,ana_kartno,kart_cins) VALUES (@p0,@p1,@p2)", 7008L, 7007L, 1);
                var list = site.Get<DataGridView>("dataGridView7");
                list.CurrentCell = list[0, 0];
                site.Click("button17_Click_1");
                Assert.Empty(site.App.Rows("SELECT kartno FROM kartlar"));
                Assert.Empty(site.App.Rows("SELECT kartno FROM kart_ekler"));
                // The deleted card is recorded in silinen_kartlar, and the panel no longer holds
                // it.
                Assert.Single(site.App.Rows("SELECT kartno FROM silinen_kartlar WHERE kartno=@p0", 7007L));
                Assert.Null(site.Panel.FindCard(7007));
            }
        }

        [Fact]
        public void AnExtraCardAndAPasswordAreStoredAndLoadedIntoThePanel()
        {
            using (var site = new Site())
            {
                site.Save("8008", "ANA");
                // button33 opens the extra-card grid and button34 the password grid. button35
                // saves whichever of the two is filled.
                site.Click("button33_Click");
                site.Get<DataGridView>("dataGridView27").Rows.Add(8009L, "EK", "KART", "E1");
                site.Click("button35_Click");
                site.Click("button34_Click");
                site.Get<DataGridView>("dataGridView26").Rows.Add(4321L, "ŞİFRE", "", "");
                site.Click("button35_Click");
                // The extra card is stored as kind 1 and the password as kind 2, both under card
                // 8008.
                Assert.Equal(new object[] { 1L, 2L }, site.App.Rows("SELECT kart_cins FROM kart_ekler WHERE ana_kartno=@p0 AND kart_cins>0 ORDER BY kart_cins", 8008L).Select(r => Convert.ToInt64(r[0])).Cast<object>());
                Assert.Equal("EK", site.Panel.FindCard(8009).FirstName);
                // The password 4321 goes to the panel with group 5, the group of the card it
                // belongs to.
                Assert.Equal(5, site.Panel.FindCard(4321).Group);
                // The form still shows the card the extras were added to.
                Assert.Equal("8008", site.Get<TextBox>("textBox1").Text);
            }
        }

        [Fact]
        public void APhotoPickedInForm8IsSavedWithTheCard()
        {
            using (var site = new Site())
            {
                site.Click("pictureBox15_Click");
                var form8 = Application.OpenForms.OfType<Form8>().Single();
                // A 20×20 bitmap stands in for a picked photo. Form8's button2_Click accepts it
                // and sets the main window's fotovarmi to 1.
                App.Get<PictureBox>(form8, "pictureBox1").Image = new Bitmap(20, 20);
                App.Click(form8, "button2_Click");
                Assert.Equal(1, site.Main.fotovarmi);
                site.Save("9009", "FOTO");
                site.Click("button2_Click_1");
                // After the form is emptied the photo box is blank. The 20×20 image shown after
                // the lookup can only have come from the saved card.
                Assert.Null(site.Get<PictureBox>("pictureBox16").Image);
                site.Get<TextBox>("textBox1").Text = "9009";
                site.Key("textBox1", Keys.Return);
                Assert.Equal(new Size(20, 20), site.Get<PictureBox>("pictureBox16").Image.Size);
            }
        }

        [Fact]
        public void ADoorGroupDefinedInForm11TicksItsDoorsOnTheCard()
        {
            using (var site = new Site())
            {
                site.Click("pictureBox36_Click");
                var form11 = Application.OpenForms.OfType<Form11>().Single();
                App.Get<TextBox>(form11, "textBox1").Text = "3";
                App.Get<TextBox>(form11, "textBox2").Text = "ARKA KAPI";
                // Row 1 of Form11's door grid is reader 2, so door group 3 holds terminal 1 with
                // reader 2 only, as the rota_det row shows.
                App.Get<DataGridView>(form11, "dataGridView2")[0, 1].Value = true;
                App.Click(form11, "button1_Click");
                Assert.Equal(new object[] { 3, 1, 2 }, site.App.Rows("SELECT rota_no,term_id,reader_id FROM rota_det").Single().Select(v => (object)Convert.ToInt32(v)));
                var combo = site.Get<ComboBox>("comboBox7");
                // The door-group combo loads its items on a mouse-down. Picking index 0 ticks
                // reader 2's row and leaves reader 1's row unticked.
                App.Call(site.Main, "comboBox7_MouseDown", combo, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                combo.SelectedIndex = 0;
                var doors = site.Get<DataGridView>("dataGridView19");
                Assert.False(Convert.ToBoolean(doors[0, 0].Value));
                Assert.True(Convert.ToBoolean(doors[0, 1].Value));
            }
        }

        [Fact]
        public void AnElevatorGroupCanBeSavedInForm13()
        {
            using (var site = new Site())
            {
                site.Click("pictureBox38_Click");
                var form13 = Application.OpenForms.OfType<Form13>().Single();
                App.Get<TextBox>(form13, "textBox1").Text = "2";
                App.Get<TextBox>(form13, "textBox2").Text = "KAT 1-3";
                // Saving in Form13 writes group 2 to as_grup. The elevator combo lists it after
                // its next mouse-down.
                App.Click(form13, "shappedButton11_Click");
                Assert.Single(site.App.Rows("SELECT tanim FROM as_grup WHERE as_gno=@p0", 2));
                App.Call(site.Main, "comboBox8_MouseDown", site.Get<ComboBox>("comboBox8"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.Contains("KAT 1-3", site.Get<ComboBox>("comboBox8").Items.Cast<object>());
            }
        }

        [Fact]
        public void TheLastScannedCardIsShown()
        {
            using (var site = new Site())
            {
                site.Save("6006", "OKUTULAN");
                site.Click("button2_Click_1");
                // Card 6006 is swiped on reader 1. The test clicks pictureBox1 and pumps for 1500
                // before pictureBox53 fills the form from the last swipe.
                site.Panel.Swipe(1, 6006);
                site.Click("pictureBox1_Click");
                App.Pump(1500);
                site.Click("pictureBox53_Click");
                Assert.Equal("6006", site.Get<TextBox>("textBox1").Text);
                Assert.Equal("OKUTULAN", site.Get<TextBox>("textBox4").Text);
                // The saved card's door 1 is ticked again. The unsaved 7007 that follows brings
                // only its number.
                Assert.True(Convert.ToBoolean(site.Get<DataGridView>("dataGridView19")[0, 0].Value));
                site.Panel.Swipe(1, 7007);                                     // a card not yet saved shows no doors or group
                site.Click("pictureBox1_Click");
                App.Pump(1500);
                site.Click("pictureBox53_Click");
                Assert.Equal("7007", site.Get<TextBox>("textBox1").Text);
                Assert.False(Convert.ToBoolean(site.Get<DataGridView>("dataGridView19")[0, 0].Value));
                Assert.False(Convert.ToBoolean(site.Get<DataGridView>("dataGridView5")[0, 0].Value));
            }
        }

        [Fact]
        public void TheDoorListIsShownAndHidden()
        {
            using (var site = new Site())
            {
                var doors = site.Get<DataGridView>("dataGridView19");
                // Each click on pictureBox50 toggles the door list, so two clicks show it and then
                // hide it.
                site.Click("pictureBox50_Click");
                Assert.True(doors.Visible);
                site.Click("pictureBox50_Click");
                Assert.False(doors.Visible);
            }
        }

        [Fact]
        public void TopUpsBeyondTheLimitsAreRefused()
        {
            using (var site = new Site())
            {
                // The limits are checked as the text changes, not on save: 6500 for money, and 0
                // to 250 for credit.
                site.Get<TextBox>("textBox98").Text = "6501";
                site.Get<TextBox>("textBox30").Text = "251";
                site.Get<TextBox>("textBox30").Text = "-1";
                App.Pump();
                Assert.Equal(new[] { "OK Toplam para 6500'den büyük olamaz.", "OK Toplam kontör 250'den büyük olamaz.", "OK Toplam kontör 0'dan küçük olamaz." }, site.App.Messages);
                // After the last refusal the credit box is left empty.
                Assert.Equal("", site.Get<TextBox>("textBox30").Text);
            }
        }
    }
}

/*
 * Drives Form2's live page against a simulator holding two panels, ids 1 and 2. Each test builds a
 * Site, which starts the simulated panels, seeds the ipler and reader tables and ipler.txt, logs
 * in and opens the page. The test then acts through the form's handlers and checks both the form's
 * controls and the simulated panels' state. Messages sent by a panel reach the form through the
 * message loop, so those checks wait in Until, while direct presses are checked at once.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanelSim;
using Xunit;

namespace w_panel_opr.Tests
{
    /// <summary>
    /// The live page (GÖZLEM) against two stand-in panels, 127.0.9.1 (id 1) and 127.0.9.2 (id 2),
    /// registered in ipler/reader and in the panel list the program reads at start.
    /// </summary>
    public class LiveTests
    {
        /// <summary>
        /// Owns one App, one simulator and the logged-in form for one test. Its constructor starts
        /// the panels and writes all data before LogIn and the page press, which read them.
        /// </summary>
        sealed class Site : IDisposable
        {
            public readonly App App = new App();
            public readonly Simulator Sim = new Simulator { Output = null, AnnounceCount = 0 };
            public Form2 Main;

            public Site()
            {
                Sim.Add(1, "127.0.9.1");
                Sim.Add(2, "127.0.9.2");
                Sim.Start();
                // Panel 1 gets readers 1 and 2 and panel 2 gets reader 1. A door with no reader
                // row, such as panel 1's door 3, is what the no-reader test relies on.
                App.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur) VALUES (1, '127.0.9.1', 'MERKEZ', 9747, 'ANA PANEL')");
                App.Execute("INSERT INTO ipler (id_no, ip_no, tanim, port, tur) VALUES (2, '127.0.9.2', 'DEPO', 9747, 'ANA PANEL')");
                App.Execute("INSERT INTO reader (r_termid, r_id, tanim, giris_kont) VALUES (1, 1, 'GİRİŞ', 0), (1, 2, 'ÇIKIŞ', 0), (2, 1, 'OTOPARK', 0)");
                // One semicolon-separated line per panel, beginning with the same address and port
                // as its ipler row. It is written before LogIn so the start-up read finds it.
                File.WriteAllLines(Path.Combine(App.Folder, "ipler.txt"), new[] {
                    "127.0.9.1;9747;SIM1;02-50-53-09-01-01;1 SIM1;x;x;STATIK IP;H;ANA PANEL;0;8",
                    "127.0.9.2;9747;SIM2;02-50-53-09-02-02;2 SIM2;x;x;STATIK IP;H;ANA PANEL;0;8" });
                Main = App.LogIn();
                App.Get<TextBox>(Main, "textBox32").Text = "8";                 // card digits (data page)
                App.Click(Main, "buttononline_Click");
            }

            public PanelSim.Panel this[int id] => Sim[id];

            public T Get<T>(string name) => App.Get<T>(Main, name);
            public bool Shown(string name) => Get<Control>(name).Visible;

            /// <summary>Pumps the message loop until the condition holds (at most 10 s).</summary>
            public bool Until(Func<bool> condition)
            {
                // Checks first, then pumps for 50 ms between tries, so a condition that is already
                // true costs no wait. After ten seconds one last check gives the result, so a
                // message that arrived in the final pump still counts.
                for (DateTime end = DateTime.Now.AddSeconds(10); DateTime.Now < end; App.Pump(50))
                    if (condition()) return true;
                return condition();
            }

            /// <summary>Hands the stand-in a frame as the program sends it: 0x28 sub value, or 0x88 0x22 card.</summary>
            public void Frame(int panel, params byte[] head)
            {
                // Builds a whole frame of the length the panel expects for this command byte, with
                // the head at the start and zeros after it.
                var f = new byte[PanelSim.Panel.FrameLength(head[0])];
                head.CopyTo(f, 0);
                // A 511-byte frame carries its checksum at 509 and 0xFF at 510; any other length
                // has them at 7 and 8. The checksum is the low byte of the sum of the bytes before
                // it. For a short frame with head 0x28, 11, 1 that is 40 + 11 + 1 = 52, so bytes 7
                // and 8 become 52 and 9.
                int end = f.Length == 511 ? 509 : 7;
                f[end] = (byte)f.Take(end).Sum(b => b);
                f[end + 1] = (byte)(f.Length == 511 ? 0xFF : 9);
                // Called directly rather than sent over the network, so the panel's new state is
                // in place when Frame returns.
                Sim[panel].Process(f, 0, out _);
            }

            public void LoadCard(int panel, uint card)
            {
                // The card goes in as four bytes in the machine's byte order, low byte first on
                // little-endian machines. For example, 12345678 is 0x00BC614E, which gives the
                // head 0x88, 0x22, 0x4E, 0x61, 0xBC, 0x00.
                var c = BitConverter.GetBytes(card);
                Frame(panel, 0x88, 0x22, c[0], c[1], c[2], c[3]);
            }

            public void Dispose()
            {
                // The form's UDP client is closed before the App is disposed so its socket does
                // not outlive the test. The simulator goes last, after the program has stopped
                // using it.
                App.Get<UdpState>(Main, "GlobalUDP1").UDPClient?.Close();    // the 30409 listener
                App.Dispose();
                Sim.Dispose();
            }
        }

        [Fact]
        public void OpeningThePageShowsTheFirstPanelsReadersAndDoorStates()
        {
            using (var site = new Site())
            {
                // The alarm comes before the second press, so reloading panel 1 picks up door 2 as
                // open.
                site.Sim.Execute("alarm 1 forced 2");
                App.Click(site.Main, "buttononline_Click");
                Assert.Equal("PANEL_ID: 1", site.Get<Label>("label75").Text);
                Assert.Equal("1- GİRİŞ", site.Get<Label>("label34").Text);
                Assert.True(site.Shown("pictureBox23"));    // door 1 closed
                Assert.True(site.Shown("pictureBox25"));    // door 2 open
                // textBox40 holds the address the door buttons act on, and opening the page puts
                // the first panel there.
                Assert.Equal("127.0.9.1", site.Get<TextBox>("textBox40").Text);
            }
        }
        [Fact]
        public void ASwipeShowsTheHolderInTheLiveGridAndAnUnknownCardTheAlarm()
        {
            using (var site = new Site())
            {
                // Card 12345678 is registered in kart_ekler and loaded into panel 2. Card 99999
                // below is neither, which is the case that ends in the alarm text.
                site.App.Execute("INSERT INTO kart_ekler (kartno, kart_cins, ad, soyad, kod) VALUES (12345678, 1, 'ALİ', 'VELİ', 'P7')");
                site.LoadCard(2, 12345678);
                site.Get<DataGridView>("dataGridView13")[0, 1].Value = true;    // watch panel 2
                site.Sim.Execute("swipe 2 1 12345678");
                var grid = site.Get<DataGridView>("dataGridView18");
                // The swipe arrives through the message loop, so the row is waited for. Cells 0,
                // 2, 3 and 5 then hold the card, the first name, the surname and the reader name.
                Assert.True(site.Until(() => grid.Rows.Cast<DataGridViewRow>().Any(r => "ALİ".Equals(r.Cells[2].Value))));
                DataGridViewRow pass = grid.Rows[0];
                Assert.Equal("12345678", pass.Cells[0].Value);
                Assert.Equal("VELİ", pass.Cells[3].Value);
                Assert.Equal("OTOPARK", pass.Cells[5].Value);                 // panel 2's reader 1
                Assert.Equal("127.0.9.1", site.Get<TextBox>("textBox40").Text); // the door buttons' panel
                site.Sim.Execute("swipe 2 1 99999");
                Assert.True(site.Until(() => site.Get<TextBox>("textBox12").Text == "İZİNSİZ DENEME   99999"));
            }
        }

        [Fact]
        public void APanelAlarmShowsItsTextAndDoor()
        {
            using (var site = new Site())
            {
                site.Sim.Execute("alarm 1 forced 2");
                // Each alarm replaces textBox12's text, so the second wait passes only once the
                // password alarm has arrived.
                Assert.True(site.Until(() => site.Get<TextBox>("textBox12").Text == "KAPI ZORLAMA"));
                Assert.True(site.Shown("pictureBox25"));
                site.Sim.Execute("alarm 1 password");
                Assert.True(site.Until(() => site.Get<TextBox>("textBox12").Text == "HATALI ŞİFRE"));
            }
        }

        [Fact]
        public void AnAntiPassMessageOffersTheChangeAndTheButtonReachesThePanel()
        {
            using (var site = new Site())
            {
                // Loaded first so that panel 1 holds the card that both the anti-pass message and
                // the change refer to.
                site.LoadCard(1, 12345678);
                site.Sim.Execute("antipass 1 12345678 3");
                Assert.True(site.Until(() => site.Shown("button1")));
                Assert.Equal("12345678", site.Get<Label>("label104").Text);
                Assert.Equal("127.0.9.1", site.Get<Label>("label105").Text);
                App.Click(site.Main, "button1_Click");
                AntiPassChange change = Assert.Single(site[1].AntiPassChanges);
                Assert.Equal(12345678u, change.Card);
                Assert.Equal(3, change.Line);
                Assert.Contains("Anti-Pass durumu değiştirildi", site.Get<Control>("rchmesaj").Text);
            }
        }

        [Fact]
        public void StartShowsTheMessagesOfTheWatchedPanelsOnly()
        {
            using (var site = new Site())
            {
                // Panel 2 is ticked before button11 starts watching, so only panel 2's messages
                // should fill textBox66 and textBox62.
                site.Get<DataGridView>("dataGridView13")[0, 1].Value = true;    // watch panel 2
                App.Click(site.Main, "button11_Click");
                site.Sim.Execute("alarm 2 capacity");
                Assert.True(site.Until(() => site.Get<TextBox>("textBox66").Text == "127.0.9.2"));
                // Panel 1's alarm still reaches textBox12, but textBox66 and textBox62 keep panel
                // 2's values. This shows that unwatched panels stay out of those boxes.
                site.Sim.Execute("alarm 1 password");
                Assert.True(site.Until(() => site.Get<TextBox>("textBox12").Text == "HATALI ŞİFRE"));
                Assert.Equal("127.0.9.2", site.Get<TextBox>("textBox66").Text);
                Assert.Equal("1 2 KAPASITE DOLU", site.Get<TextBox>("textBox62").Text);
            }
        }

        [Fact]
        public void OpeningADoorOpensItAtThePanelAndRecordsIt()
        {
            using (var site = new Site())
            {
                // button19 acts on door 1 of the panel in textBox40, here panel 1. It opens the
                // door, shows pictureBox24 and adds one kapi_ac_det row with the logged-in user.
                App.Click(site.Main, "button19_Click");
                Assert.True(site[1].IsDoorOpen(1));
                Assert.True(site.Shown("pictureBox24"));
                object[] row = Assert.Single(site.App.Rows("SELECT term_id, reader_id, tanim, kullanici FROM kapi_ac_det"));
                // Integer columns come back as long, so they are narrowed to int before being
                // compared with the expected array.
                Assert.Equal(new object[] { 1, 1, "GİRİŞ", "admin" }, row.Select(v => v is long n ? (int)n : v));
                site[1].Stop();                                                // panel gone: said, and polling goes on
                App.Click(site.Main, "button19_Click");
                // The press with panel 1 stopped still returns, and timer11 stays enabled.
                Assert.True(site.Get<Timer>("timer11").Enabled);
            }
        }

        [Fact]
        public void ADoorWithoutAReaderAsksForOneAndSendsNothing()
        {
            using (var site = new Site())
            {
                // The count is taken before the presses, so any frame they sent would show up as a
                // difference.
                int frames = site[1].FramesReceived;
                App.Click(site.Main, "button21_Click");                       // door 3: no reader
                App.Click(site.Main, "button42_Click");
                App.Pump(200);
                Assert.Equal(2, site.App.Messages.Count(m => m.Contains("OKUYUCU TANIMLAYINIZ")));
                Assert.Equal(frames, site[1].FramesReceived);
            }
        }

        [Fact]
        public void LockingAndUnlockingADoorReachesThePanelAndIsRecorded()
        {
            using (var site = new Site())
            {
                // Switches the door buttons to the lock view, where button41 toggles door 2's
                // lock.
                App.Call(site.Main, "linkLabel2_LinkClicked", site.Main, null);
                App.Click(site.Main, "button41_Click");
                Assert.True(site[1].IsDoorLocked(2));
                Assert.True(site.Shown("pictureBox69"));
                App.Click(site.Main, "button41_Click");
                Assert.False(site[1].IsDoorLocked(2));
                Assert.True(site.Shown("pictureBox22"));
                var rows = site.App.Rows("SELECT term_id, reader_id, tanim FROM kapi_kilit_det");
                Assert.Equal(2, rows.Count);
                // Locking and releasing each add a row, both with term 1, reader 2 and reader 2's
                // name from the reader table.
                Assert.All(rows, r => Assert.Equal("1 2 ÇIKIŞ", string.Join(" ", r)));
            }
        }

        [Fact]
        public void AllDoorsOpenForTheGivenMinutesAndCloseAgain()
        {
            using (var site = new Site())
            {
                // textBox137 gives the minutes. With 1, panel 2's door 1 should stay open until
                // about 60 s after the press, and the 50–61 s range leaves room for time already
                // spent.
                site.Get<TextBox>("textBox137").Text = "1";
                App.Click(site.Main, "button44_Click");
                Assert.True(site[1].IsDoorOpen(8) && site[2].IsDoorOpen(1));
                Assert.InRange(site[2].Doors[0].OpenUntil.Value, DateTime.Now.AddSeconds(50), DateTime.Now.AddSeconds(61));
                // Each press flips the button between its two labels. One kapi_ac_det row, whose
                // tanim carries the minutes, records the opening of all doors.
                Assert.Equal("Tüm Kapıları Kapat", site.Get<Button>("button44").Text);
                Assert.Equal("TÜM KAPILAR - 1 DK", Assert.Single(site.App.Rows("SELECT tanim FROM kapi_ac_det"))[0]);
                App.Click(site.Main, "button44_Click");
                Assert.False(site[1].IsDoorOpen(8) || site[2].IsDoorOpen(1));
                Assert.Equal("Tüm Kapıları Aç", site.Get<Button>("button44").Text);
                site[2].Stop();                                                // one panel gone: the others still open
                App.Click(site.Main, "button44_Click");
                Assert.True(site[1].IsDoorOpen(8));
                Assert.Equal("Tüm Kapıları Kapat", site.Get<Button>("button44").Text);
            }
        }

        [Fact]
        public void AllDoorsLockAndAreReleased()
        {
            using (var site = new Site())
            {
                App.Call(site.Main, "linkLabel2_LinkClicked", site.Main, null);
                App.Click(site.Main, "button45_Click");
                Assert.True(site[1].IsDoorLocked(1) && site[2].IsDoorLocked(8));
                Assert.Equal("Kilitleri Kaldır", site.Get<Button>("button45").Text);
                // The lock of all doors is recorded under term_id 0, not under a panel id.
                Assert.Single(site.App.Rows("SELECT tanim FROM kapi_kilit_det WHERE term_id = 0"));
                App.Click(site.Main, "button45_Click");
                Assert.False(site[1].IsDoorLocked(1) || site[2].IsDoorLocked(8));
                Assert.Equal("Tüm Kapıları Kilitle", site.Get<Button>("button45").Text);
            }
        }

        [Fact]
        public void TheLockViewShowsThePanelsLocksAndTheOpenViewItsOpenDoors()
        {
            using (var site = new Site())
            {
                // Frames go to panel 1 before the view changes, so each view reflects them when it
                // is drawn.
                site.Frame(1, 0x28, 11, 1);                                    // door 1 locked
                site.Frame(1, 0x28, 2, 0);                                     // door 2 open
                App.Call(site.Main, "linkLabel2_LinkClicked", site.Main, null);
                // The lock view swaps each door's open button for its lock button, for example
                // button19 for button40 and button54 for button50. linkLabel1 swaps them back.
                Assert.True(site.Shown("button40") && !site.Shown("button19"));
                Assert.True(site.Shown("button50") && !site.Shown("button54"));   // door 5: lock, not open
                Assert.True(site.Shown("pictureBox68"));                      // door 1 locked
                Assert.True(site.Shown("pictureBox22"));                      // door 2 not locked
                App.Call(site.Main, "linkLabel1_LinkClicked", site.Main, null);
                Assert.True(site.Shown("button19") && !site.Shown("button40"));
                Assert.True(site.Shown("button54") && !site.Shown("button50"));
                Assert.True(site.Shown("pictureBox25"));                      // door 2 open
            }
        }

        [Fact]
        public void PanelChangeMovesToTheNextPanel()
        {
            using (var site = new Site())
            {
                site.Frame(2, 0x28, 3, 0);                                     // panel 2 door 3 open
                site.Frame(2, 0x28, 11, 1);                                    // panel 2 door 1 locked
                // button23 moves textBox40, label75 and label34 to the next panel, here from id 1
                // to id 2 with the name of its reader 1.
                App.Click(site.Main, "button23_Click");
                Assert.Equal("127.0.9.2", site.Get<TextBox>("textBox40").Text);
                Assert.Equal("PANEL_ID: 2", site.Get<Label>("label75").Text);
                Assert.Equal("1- OTOPARK", site.Get<Label>("label34").Text);
                Assert.True(site.Shown("pictureBox26"));
                App.Call(site.Main, "linkLabel2_LinkClicked", site.Main, null);   // back to panel 1, lock view
                App.Click(site.Main, "button23_Click");
                // pictureBox68 shows the lock on panel 2's door 1 set by the frame above, now seen
                // in the lock view.
                Assert.True(site.Shown("pictureBox68"));
            }
        }
    }
}

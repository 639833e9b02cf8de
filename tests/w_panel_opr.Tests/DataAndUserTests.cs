using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PanelSim;
using Xunit;

namespace w_panel_opr.Tests
{
    public class DataAndUserTests
    {
        const uint Staff = 1001, Visitor = 2002;

        /// <summary>Panel 1 (and more) on 127.0.10.x, in the program's panel list through ipler.txt.</summary>
        static Simulator Panels(App app, int count = 1)
        {
            var sim = new Simulator { AnnounceCount = 0, MessagePort = 39010, Output = TextWriter.Null };
            string lines = "";
            for (int id = 1; id <= count; id++)
            {
                sim.Add(id, "127.0.10." + id);
                lines += "127.0.10." + id + ";9747;PANEL" + id + ";00-00-00-00-00-0" + id + ";" + id + " PANEL" + id + "; ; ;STATIK IP;E;;;;\r\n";
            }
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
            panel.Swipe(1, Staff);
            panel.Swipe(2, Visitor);
        }

        static Form2 OpenDataPage(App app)
        {
            Form2 main = app.LogIn();
            App.Click(main, "buttondataindir_Click");
            App.Get<TextBox>(main, "textBox33").Text = Path.Combine(app.Folder, "DATA");
            App.Get<TextBox>(main, "textBox34").Text = Path.Combine(app.Folder, "AYLIK");
            return main;
        }

        static void WaitWhile(Func<bool> busy)
        {
            for (int i = 0; i < 100 && busy(); i++)
                App.Pump(100);
        }

        [Fact]
        public void DownloadAndSaveStoresMovementsAndFilesAndClearsThePanel()
        {
            using (var app = new App())
            using (var sim = Panels(app))
            {
                Swipes(app, sim[1]);
                Form2 main = OpenDataPage(app);
                App.Click(main, "btndatalarikaydet_Click");
                WaitWhile(() => App.Get<Timer>(main, "timer7").Enabled);

                Assert.Single(app.Rows("SELECT ad FROM kart_hareket WHERE kartno=@p0 AND term_id=1 AND reader_id=1", (long)Staff));
                Assert.Single(app.Rows("SELECT ad FROM ziyaretci_hareket WHERE kartno=@p0 AND reader_id=2", (long)Visitor));
                Assert.Equal(2, File.ReadAllLines(Path.Combine(app.Folder, "DATA", "data.txt")).Length);
                Assert.Equal(2, File.ReadAllLines(Path.Combine(app.Folder, "AYLIK", DateTime.Now.ToString("MM-yyyy") + ".txt")).Length);
                Assert.Empty(sim[1].NewEvents);
                Assert.False(File.Exists(Path.Combine(app.Folder, "gecici.txt")));
            }
        }
    }
}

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
            main.lsn = 1;
            // The card page's group grid, which the page's group loader fills too, has its
            // columns from the card page's designer part (another issue); until then, here.
            var groups = App.Get<DataGridView>(main, "dataGridView5");
            if (groups.ColumnCount == 0)
                groups.Columns.AddRange(new DataGridViewCheckBoxColumn(), new DataGridViewTextBoxColumn(), new DataGridViewTextBoxColumn());
            try { typeof(Form2).GetMethod("buttonrapor_Click", System.Reflection.BindingFlags.Instance|System.Reflection.BindingFlags.NonPublic).Invoke(main, new object[]{main, EventArgs.Empty}); }
            catch (Exception e) { throw new Exception(e.InnerException.ToString()); }
            main.dateTimePicker3.Value = Day;
            main.dateTimePicker4.Value = Day.AddDays(1).AddSeconds(-1);
            return main;
        }

        static void Pass(App app, long kartno, string saat, int term, int reader, int yon)
        {
            app.Execute("INSERT INTO kart_hareket(kartno,tarih,term_id,reader_id,ad,soyad,sicil,bolum,kart_grup,reader_tanim,gir_cik,gecis_tip) " +
                "SELECT kartno,@p1,@p2,@p3,ad,soyad,sicil,bolum,kart_grup,@p4,@p5,0 FROM kartlar WHERE kartno=@p0",
                kartno, Day + TimeSpan.Parse(saat), term, reader, (yon == 1 ? "GİRİŞ" : "ÇIKIŞ") + term, yon);
        }

        /// <summary>Runs a report's menu item and returns the window it opened with its visible grid.</summary>
        static DataGridView Report(Form2 main, string handler, out Form7 form)
        {
            App.Click(main, handler);
            form = Application.OpenForms.OfType<Form7>().Last();
            Form7 f = form;
            return f.Controls.OfType<DataGridView>().Single(g => g.Visible);
        }

        static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }

        static string Total(Form7 form)
        {
            return App.Get<Label>(form, "label39").Text;
        }

        static void Tick(DataGridView grid, object value)
        {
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
    }
}

/*
 * Sets up the main operator form when it loads, and switches between its online page and its card
 * page. Form2_Load fills the message text fields and picks a logo and a firmalisans value from the
 * window title. It copies the connection string and a permission string from form1 and enables
 * menu buttons from that string's flag characters. It then resets panels, grids and date pickers,
 * and starts backgroundWorker1 last. buttononline_Click and buttonkartlar_Click follow one
 * pattern: close the listed forms that are open, and if Form5 was open, only close it and go back
 * to the start panel. Otherwise each shows its own page, highlights its own button, resets that
 * page's fields, timers and grids, and calls the readers that fill the page.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO;
using System.Security.Cryptography;
namespace w_panel_opr
{
    public partial class Form2 : Form
    {
        /// <summary>
        /// Runs once on load and reads form1's fields, so form1 must already hold its connection
        /// string, checkbox state and permission string. A null form1 or form1.ss, or a short
        /// permission string, ends the load with an exception before backgroundWorker1 is started
        /// at the end.
        /// </summary>
        void Form2_Load(object sender, EventArgs e)
        {
            // comboBox14 is only emptied here, and nothing in this method adds items back, so it
            // is empty after load.
            comboBox14.Items.Clear(); ////lang
            // The fields lang3 through lang217 receive fixed Turkish texts in one unbroken run,
            // one text per field, and this method never reads them itself.
            lang3 = "Panellere mesaj gönderilemiyor. Network bağlantınızı kontrol ediniz.";
            lang4 = "Bağlantı Hatası";
            lang5 = "LİSANS HATASI";
            lang6 = "Türkçe harfleri kullanmayınız.";
            lang7 = "Türkçe Hatası";
            lang8 = "Numerik giriş yapılmalı.";
            lang9 = "Giriş Hatası";
            lang10 = "Değer 0'dan küçük, 5'ten büyük olamaz.";
            lang11 = "Kayıt ve Yedek Yolunu Giriniz";
            lang12 = "IP daha önce girilmiş.";
            lang13 = "SEÇİLMİŞ SATIR SİLİNECEKTİR";
            lang14 = "SATIR SİL";
            lang15 = "DATABASE DOSYANIZ BULUNAMADI. Pth.ini'yi kontrol ediniz.";
            lang16 = "KART YÜKLEME İŞLEMİ TAMAMLANDI";
            lang17 = "KART NUMARASI BOŞ VEYA SIFIR OLAMAZ";
            lang18 = "KART NUMARASI 4.294.967.294'ten BÜYÜK OLAMAZ";
            lang19 = "SİSTEMDE BİRDEN FAZLA PANEL OLDUĞUNDAN PARA-KONTÖR-ID KAPASİTESİ GİRİLEMEZ.";
            lang20 = "SİSTEMİ ANA PANEL-YARDIMCI PANEL ŞEKLİNDE DEĞİŞTİRİNİZ.";
            lang21 = "NOLU IP BİLGİLERİ TANITIM TABLOSUNDA BULUNAMADI, AYARLAR MENÜSÜNDEN İLAVE EDİNİZ";
            lang22 = "NOLU KART ŞİFRE VEYA EK KART OLARAK KULLANILMIŞTIR";
            lang23 = "GEÇİŞ GRUBUNDA BULUNMAYAN OKUYUCU İŞARETLENEMEZ";
            lang24 = "7 den FAZLA ASANSÖR SEÇİLEMEZ";
            lang25 = "YENİ KART KAYDETME YETKİNİZ YOK";
            lang26 = "KULLANICI HATASI";
            lang27 = "NUMERİK GİRİŞ YAPILMALI";
            lang28 = "Hatalı giriş. Girilen NUMERİK olmalı.";
            lang29 = "Hatalı giriş. Sayı 13'ten büyük olamaz.";
            lang30 = "KAPI TANITILMAMIŞ";
            lang31 = "PANEL SEÇİNİZ";
            lang32 = "PANEL IP";
            lang33 = "mesaj gönderilemiyor. Network bağlantınızı ve diğer kullanıcıların bu IP'ye bağlı olup olmadıklarını kontrol ediniz.";
            lang34 = "KONTÖR/PARA GİRİŞİ YAPILAN KART OLDUĞU İÇİN PANELE YÜKLEMEDE KONTÖR/PARA 0 OLARAK DEĞİŞTİRİLECEKTİR.";
            lang35 = "YÜKLE";
            lang36 = "TÜM KARTLAR SEÇTİĞİNİZ PANELE YÜKLENECEKTİR.";
            lang37 = "Hatalı saat";
            lang38 = "Toplam kontör 250'den büyük olamaz.";
            lang39 = "Toplam kontör 0'dan küçük olamaz.";
            lang40 = "Silme Yetkiniz Yoktur.";
            lang41 = "Kullanıcı sayfasına giriş yetkiniz yok.";
            lang42 = "SATIRDA KULLANICI VE ŞİFRE HÜCRELERİ BOŞ GEÇİLEMEZ";
            lang43 = "KULLANICI TANITILMAMIŞ";
            lang44 = "admin kullanıcısını SİLEMEZSİNİZ!";
            lang45 = "Yukarıdaki tabloda ilgili paneli seçiniz.";
            lang46 = "Yukarıdaki tabloda ilgili tek bir panel seçiniz.";
            lang47 = "TÜM BİLGİLER LİSTELENECEK";
            lang48 = "TÜM HAFIZAYI GÖRÜNTÜLE";
            lang49 = "TÜM DATALAR SİLİNECEKTİR";
            lang50 = "HAFIZA SİL";
            lang51 = "PANEL DEĞİŞTİRDEN PANEL SEÇİNİZ";
            lang52 = "AYARLAR MENÜSÜNDEN OKUYUCU TANIMLAYINIZ";
            lang53 = "İLK KART NUMARASI SON KART NUMARASINDAN BÜYÜK OLAMAZ";
            lang54 = "PANEL LİSTESİ BOŞ OLDUĞUNDAN KARTLAR SADECE DATABASE DOSYASINA KAYDEDİLECEKTİR.";
            lang55 = "PANEL HATASI";
            lang56 = "KART NUMARASI SİSTEMDE KAYITLI";
            lang57 = "ID NO BOŞ VEYA SIFIR OLAMAZ";
            lang58 = "NOLU KART PERSONEL KARTI OLARAK KULLANILMIŞTIR";
            lang59 = "KART NOLU ZİYARETÇİ HENÜZ ÇIKIŞ YAPMADI, YENİ KAYIT ALINAMAZ";
            lang60 = "Lütfen bir kart seçiniz.";
            lang61 = "KART NOLU ZİYARETÇİ ÇIKIŞ YAPACAKTIR";
            lang62 = "ZİYARETÇİ ÇIKIŞ";
            lang63 = "NOLU KART ŞİFRE VE EK KARTLARIYLA BİRLİKTE SİLİNECEKTİR";
            lang64 = "KART SİL";
            lang65 = "Lütfen Excel Dosyasını Seçiniz";
            lang66 = "Excel Veri Başlangıç Satırı Girilmediğinden Otomatik '1' Olarak Ayarlandı";
            lang67 = "HATALI KART NO";
            lang68 = "TEKRARLANAN KART";
            lang69 = "EXCEL DOSYASI YAZILDI"; 
            lang70 = "Toplam para 6500'den büyük olamaz.";
            lang71 = "Toplam para 0'dan küçük olamaz.";
            lang72 = "TARİH ARALIĞINDA DEĞİŞİKLİK YAPILMADI";
            lang73 = "KART KAYDI BULUNAMADI";
            lang74 = "YÜKLENEN KONTÖR BOŞ VEYA SIFIR OLAMAZ";
            // lang75 and lang76 carry the same texts as lang38 and lang39, just as lang177 repeats
            // lang103; each field still holds its own assignment.
            lang75 = "Toplam kontör 250'den büyük olamaz.";
            lang76 = "Toplam kontör 0'dan küçük olamaz.";
            lang77 = "SİSTEMDE BİRDEN FAZLA PANEL OLDUĞUNDAN KONTÖR GİRİLEMEZ.";
            lang78 = "YÜKLENEN PARA BOŞ VEYA SIFIR OLAMAZ";
            lang79 = "SİSTEMDE BİRDEN FAZLA PANEL OLDUĞUNDAN PARA GİRİLEMEZ.";
            lang80 = "Kontör giriniz";
            lang81 = "Para giriniz";
            lang82 = "EK KART TANIMLAMAK İÇİN ÖNCE KARTI KAYDEDİNİZ";
            lang83 = "KART NO GİRİNİZ";
            lang84 = "ŞİFRE TANIMLAMAK İÇİN ÖNCE KARTI KAYDEDİNİZ";
            lang85 = "EK KART/ŞİFRE TANIMLAMAK İÇİN ÖNCE KARTI KAYDEDİNİZ";
            lang86 = "0 NOLU KART KAYDEDİLEMEZ";
            lang87 = "LÜTFEN RAPOR SEÇİNİZ";
            lang88 = "DEĞER 65000 den BÜYÜK OLAMAZ";
            lang89 = "PANEL ID 99 dan BÜYÜK OLAMAZ";
            lang90 = "PANEL GRUP 9 dan BÜYÜK OLAMAZ";
            lang91 = "RÖLE SÜRE 250 den BÜYÜK OLAMAZ";
            lang92 = "TÜM KAPILAR";
            lang93 = "DAKİKA SÜREYLE AÇILACAKTIR";
            lang94 = "KAPI AÇ";
            lang95 = "TÜM KAPILAR KAPATILACAKTIR";
            lang96 = "KAPI KAPAT";
            lang97 = "SÜRE 200 DAKİKADAN BÜYÜK OLAMAZ";
            lang98 = "TÜM KAPILAR KİLİTLENECEKTİR";
            lang99 = "KİLİTLE";
            lang100 = "TÜM KİLİTLER KALDIRILACAKTIR";
            lang101 = "KİLİT KALDIR";
            lang102 = "SEÇİLEN PANEL İÇİN TÜM BİLGİLER LİSTELENECEK";
            lang103 = "HATALI ŞİFRE";
            lang104 = "PANEL ID:";
            lang105 = "haberleşemiyor";
            lang106 = "PANEL ile BİLGİSAYAR arası IP uyuşmazlığı var";
            lang107 = "Datalar indirildi";
            lang108 = "Datalar indiriliyor";
            lang109 = "Yeni kartlar dosyaya eklendi";
            lang110 = "Panelde listelenecek bilgi yok";
            lang111 = "İşlem tamamlanamadı Tekrar deneyiniz";
            lang112 = "Son bilgi kaydetme işlemi yarım kalmış (gecici.txt)";
            lang113 = "Silme işleminde hata oluştu 'gecici.txt' kontrol ediniz";
            lang114 = "DATALAR kaydedildi PANELİN hafızası silindi";
            lang115 = "DATALAR kaydedildi hafıza silindi";
            lang116 = "kaydedilecek bilgi yok";
            lang117 = "Yeni IP dosyaya eklendi";
            lang118 = "Dosyadaki değişiklikler kaydedildi";
            lang119 = "No'lu KART'ın Anti-Pass durumu değiştirildi";
            lang120 = "Kullanıcı sisteme kaydedildi";
            lang121 = "Tüm datalar silindi";
            lang122 = "Kayıt işlemi tamamlandı";
            lang123 = "KAPI AÇILDI";
            lang124 = "KAPI KİLİT AÇILDI";
            lang125 = "KAPI KİLİTLENDİ";
            lang126 = "DAKİKA SÜREYLE AÇILDI";
            lang127 = "TÜM KAPILAR KAPATILDI";
            lang128 = "TÜM KAPILAR KİLİTLENDİ";
            lang129 = "TÜM KİLİTLER KALDIRILDI";
            lang130 = "Bilgiler log.txt Dosyasına Yazıldı";
            lang131 = "Log Listelendi";
            lang132 = "Kart Kurtar Listelendi";
            lang133 = "ŞİFRE KABUL EDİLDİ";
            lang134 = "KART KURTARILDI";
            lang135 = "Bağlı panel bulunamadı";
            lang136 = "Listelenecek bilgi yok";
            lang137 = "İşlem tamamlandı";
            lang138 = "bağlantı kurulamıyor";
            lang139 = "datalar listelendi";
            lang140 = "Hata oluştu gecici.txt kontrol ediniz";
            lang141 = "KAYDEDİLECEK bilgi yok";
            lang142 = "data transferi tamamlandı";
            lang143 = "Panel listesi boş Kayıt yapılamadı";
            lang144 = "SIFIR No'lu KART yüklenmedi";
            lang145 = "TEKRARLANAN KART kullanılamaz";
            lang146 = "PANELİNE KART YÜKLENEMEDİ";
            lang147 = "KART YÜKLENDİ";
            lang148 = "SEÇİLEN PANEL IP";
            lang149 = "Seçilmiş panel bulunamadı";
            lang150 = "Hafıza silindi";
            lang151 = "Hafıza silinemedi";
            lang152 = "KARTLAR yüklendi";
            lang153 = "SİLİNDİ";
            lang154 = "SİLİNEMEDİ";
            lang155 = "Tüm kayıtlar KURTAR.TXT dosyasına kaydedilecektir.";
            lang156 = "İşlem sonuna kadar bekleyiniz.";
            lang157 = "NOLU KART YAZILDI";
            lang158 = "YEDEK";
            lang159 = "PERSONEL";
            lang160 = "ZIYARETCI";
            lang161 = "STATIK IP";
            lang162 = "AUTO IP";
            lang163 = "ANA PANEL";
            lang164 = "YARDIMCI PANEL";
            lang165 = "ASANSÖR";
            lang166 = "PANEL";
            lang167 = "GİRİŞ";
            lang168 = "ÇIKIŞ";
            lang169 = "PANEL_ID";
            lang170 = "Tüm Kapıları Kapat";
            lang171 = "Tüm Kapıları Aç";
            lang172 = "İZİNSİZ DENEME";
            lang173 = "BUTON";
            lang174 = "ID KAPASİTESİ DOLU";
            lang175 = "KAPASİTE DOLU";
            lang176 = "DİKKAT";
            lang177 = "HATALI ŞİFRE";
            lang178 = "ALARM";
            lang179 = "OKUYUCU";
            lang180 = "KAPI ZORLAMA";
            lang181 = "KAPI";
            lang182 = "KONTÖR";
            lang183 = "EŞİT";
            lang184 = "BÜYÜK";
            lang185 = "KÜÇÜK";
            lang186 = "PARA";
            lang187 = "TÜM KAPILAR";
            lang188 = "DK";
            lang189 = "Tüm Kapıları Kilitle";
            lang190 = "Kilitleri Kaldır";
            lang191 = "Elektrik Kesildi";
            lang192 = "Güç Verildi";
            lang193 = "IP Ayarla-Resetle Yapıldı";
            lang194 = "Panel Resetlendi";
            lang195 = "Access Modu Aktif Yapıldı";
            lang196 = "Access Modu Pasif Yapıldı";
            lang197 = "Network Ayarları Değiştirildi";
            lang198 = "Tarih Ayarlandı";
            lang199 = "Datalar İndirildi";
            lang200 = "Datalar Silindi";
            lang201 = "Olumlu Mesaj Ayarlandı";
            lang202 = "Kapasite Yüklendi";
            lang203 = "Röle Kontrol Kaydedildi";
            lang204 = "Kart Anti-Pass Değiştirildi";
            lang205 = "Geçiş Grubu Yüklendi";
            lang206 = "Panel Türü Değiştirildi";
            lang207 = "Panel Grubu Değiştirildi";
            lang208 = "Çalışma Saat Aralıkları Ayarlandı";
            lang209 = "Röle Süreleri Ayarlandı";
            lang210 = "Kart Silindi";
            lang211 = "Okuyucu Bilgileri Değiştirildi";
            lang212 = "Şifre Ayarlandı";
            lang213 = "Sayaç Sıfırlandı";
            lang214 = "Tüm Kartlar Silindi";
            lang215 = "Tüm Kapılar Açıldı";
            lang216 = "Tüm Kapılar Kilitlendi";
            lang217 = "Tüm Kilitler Açıldı";


            // The 0 never survives load, because every branch of the chain below overwrites it,
            // leaving 1 to 6. The tests run in order and the first match wins: a title holding
            // both the first and second markers gets 1 and shows only pictureBox5. String.Contains
            // is case-sensitive, so a marker written in lower case falls through to 5.
            firmalisans = 0;
            
            // At most one of the four logo boxes ends up visible. The TALTALIA branch (6) and the
            // fallback (5) both hide all four.
            if (this.Text.Contains("RENVETIA"))
            {
                pictureBox5.Visible = true;
                pictureBox54.Visible = false;
                pictureBox55.Visible = false;
                pictureBox6.Visible = false;
                firmalisans = 1;
            }
            else if (this.Text.Contains("SELSALIN"))
            {
                pictureBox55.Visible = true;
                pictureBox5.Visible = false;
                pictureBox54.Visible = false;
                pictureBox6.Visible = false;
                firmalisans = 2;
            }
           else  if (this.Text.Contains("JALNOTIA"))
            {
                pictureBox54.Visible = true;
                pictureBox5.Visible = false;
                pictureBox55.Visible = false;
                pictureBox6.Visible = false;
                firmalisans = 3;
            }
           else  if (this.Text.Contains("RENNOLIX"))
            {
                pictureBox6.Visible = true;
                pictureBox5.Visible = false;
                pictureBox54.Visible = false;
                pictureBox55.Visible = false;
                firmalisans = 4;
            }
           else if (this.Text.Contains("TALTALIA"))
           {
               pictureBox6.Visible = false;
               pictureBox5.Visible = false;
               pictureBox54.Visible = false;
               pictureBox55.Visible = false;
               firmalisans = 6;
           }
           else
           {
               pictureBox5.Visible = false;
               pictureBox54.Visible = false;
               pictureBox55.Visible = false;
               pictureBox6.Visible = false;
               // A title with none of the five markers ends here with 5. The value 6 is kept apart
               // from 5 even though both leave every logo box hidden.
               firmalisans = 5;
           }
           
            
            // checkBox9 copies form1.checkBox1 once, at load; later changes to either box are not
            // mirrored by this code.
            if (form1.checkBox1.Checked)
            {
                checkBox9.Checked = true;
            }
            else
            { checkBox9.Checked = false;}

            // conString and baglantı1 both take form1.baglantı, so the two fields start out equal.
            conString = form1.baglantı;
            baglantı1 = conString;
            // panda is read as single-character flags: positions 0 to 6 gate seven menu buttons,
            // and positions 10 and 11 are digits. It needs at least 12 characters, since a shorter
            // string makes Substring throw, and a non-digit at 10 or 11 makes Convert.ToInt16
            // throw a FormatException.
            panda = form1.ss;
            // Each Substring(n, 1) is one character, so silk and eklek range from 0 to 9. For a
            // string with '4' at position 10 and '7' at position 11, silk is 4 and eklek is 7.
            silk = Convert.ToInt16(panda.Substring(10, 1));
            eklek = Convert.ToInt16(panda.Substring(11, 1));

            // All seven gated buttons are disabled first, and only a "1" at their position enables
            // one again, so "0" or any other character leaves it off. buttonkullanici and
            // buttonayar are not gated by panda here.
            buttononline.Enabled = false;
            buttonkartlar.Enabled = false;
            buttonislem.Enabled = false;
            buttonrapor.Enabled = false;
            buttondataindir.Enabled = false;
            buttontanitim.Enabled = false;
            buttonziyaretci.Enabled = false;


            // For panda starting "1011001", online, islem, data download and ziyaretci are
            // enabled, while kartlar, rapor and tanitim stay off. Position 3 drives
            // buttondataindir and position 4 drives buttonrapor, which is not the order of the
            // disable list above.
            if (panda.Substring(0, 1) == "1")
            {
                buttononline.Enabled = true;
            }
            if (panda.Substring(1, 1) == "1")
            {
                buttonkartlar.Enabled = true;
            }
            if (panda.Substring(2, 1) == "1")
            {
                buttonislem.Enabled = true;
            }
            if (panda.Substring(3, 1) == "1")
            {
                buttondataindir.Enabled = true;
            }
            if (panda.Substring(4, 1) == "1")
            {
                buttonrapor.Enabled = true;
            }
            if (panda.Substring(5, 1) == "1")
            {
                buttontanitim.Enabled = true;
            }
            if (panda.Substring(6, 1) == "1")
            {
                buttonziyaretci.Enabled = true;
            }

            // Load starts on the start panel, with every page panel and panelinfo hidden; the menu
            // handlers below switch between them.
            panelilk.Visible = true;
            panelonline.Visible = false;
            panelkart.Visible = false;
            panelrapor.Visible = false;
            paneldataindir.Visible = false;
            paneltanitim.Visible = false;
            panelkullanici.Visible = false;
            panelziyaretci.Visible = false;
            panelinfo.Visible = false;

            // The progress bar, the message box and the info picture start hidden; the two menu
            // handlers below show them again when a page opens.
            progressBar1.Visible = false;

            rchmesaj.Visible = false;
            picboxinfo.Visible = false;

            // These four grids start with no rows on every load.
            dataGridView5.Rows.Clear();
            dataGridView11.Rows.Clear();
            dataGridView10.Rows.Clear();
            dataGridView17.Rows.Clear();

            // Six numeric text boxes start at "0" rather than empty.
            textBox21.Text = "0";
            textBox52.Text = "0";
            textBox60.Text = "0";
            textBox81.Text = "0";
            textBox99.Text = "0";
            textBox123.Text = "0";
            // The door-group combos (comboBox6, comboBox7) are filled once here; after Form11 the
            // flags above have them read again on their next drop-down.
            rota_oku();
            // directorym is the process's current working directory with a trailing separator, so
            // C:\work becomes C:\work\. This follows the working directory, which need not be the
            // executable's folder.
            directorym = System.IO.Directory.GetCurrentDirectory() + System.IO.Path.DirectorySeparatorChar;
            // wsn takes getSerialNumber's result once, at load.
            wsn = getSerialNumber();

            // Both pickers show day, month, year, hours and minutes.
            dateTimePicker3.Format = DateTimePickerFormat.Custom;
            dateTimePicker3.CustomFormat = "dd.MM.yyyy - HH:mm";
            dateTimePicker4.Format = DateTimePickerFormat.Custom;
            dateTimePicker4.CustomFormat = "dd.MM.yyyy - HH:mm";
            // With the pickers at 14:37 on some day, dateTimePicker3 becomes 00:00 and
            // dateTimePicker4 becomes 23:59 of that same day, so the default range covers one
            // whole day. The Date step comes first, so the added 23 hours and 59 minutes count
            // from midnight rather than from the current time.
            dateTimePicker3.Value = dateTimePicker3.Value.Date;
            dateTimePicker4.Value = dateTimePicker4.Value.Date;
            dateTimePicker4.Value = dateTimePicker4.Value.AddHours(23);
            dateTimePicker4.Value = dateTimePicker4.Value.AddMinutes(59);

            wintarihbul();
            // Integer division counts only whole rows that fit: a client height of 160 pixels with
            // 13-pixel items gives 12, and the partial row is dropped. The sizes are taken after
            // all the layout steps above.
            visibleItems = listBox1.ClientSize.Height / listBox1.ItemHeight;
            visibleItems4 = listBox4.ClientSize.Height / listBox4.ItemHeight;
            visibleItems6 = listBox6.ClientSize.Height / listBox6.ItemHeight;
            visibleItems8 = listBox8.ClientSize.Height / listBox8.ItemHeight;
            visibleItems11 = listBox11.ClientSize.Height / listBox11.ItemHeight;

            // The UDP 30409 listener: panel messages and alarms (listBox13, mesajekran).
            backgroundWorker1.RunWorkerAsync();
        }
        /// <summary>
        /// Opens the online page, or only closes Form5 when it was open.
        /// </summary>
        private void buttononline_Click(object sender, EventArgs e)
        {
            // pilk is incremented by both menu handlers here, before any form is closed.
            pilk++;
            // Application.OpenForms finds forms by name; each listed form that is open is closed,
            // and the rest are skipped. Form5 is checked last, and its presence decides which
            // branch runs.
            Form f = Application.OpenForms["Form3"];
            if (f != null) f.Close();
            Form f2 = Application.OpenForms["Form4"];
            if (f2 != null) f2.Close();
          
            Form f6 = Application.OpenForms["Form6"];
            if (f6 != null) f6.Close();
            Form f7 = Application.OpenForms["Form7"];
            if (f7 != null) f7.Close();
            Form f8 = Application.OpenForms["Form8"];
            if (f8 != null) f8.Close();
            Form f9 = Application.OpenForms["Form9"];
            if (f9 != null) f9.Close();
            Form f10 = Application.OpenForms["Form10"];
            if (f10 != null) f10.Close();
            Form f11 = Application.OpenForms["Form11"];
            if (f11 != null) f11.Close();
            Form f13 = Application.OpenForms["Form13"];
            if (f13 != null) f13.Close();
            // When Form5 was open, the click only closes it and returns to the start panel without
            // showing the online page, so a second click is needed to reach it. The other forms
            // closed above stay closed either way.
            Form f5 = Application.OpenForms["Form5"];
            if (f5 != null)
            {
                f5.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                buttonayar.ForeColor = SystemColors.WindowText;
            }
            else
            {
                // The online page and panelinfo are shown, and every other page panel is hidden.
                panelonline.Visible = true;
                panelilk.Visible = false;

                panelkart.Visible = false;
                panelrapor.Visible = false;
                paneldataindir.Visible = false;
                paneltanitim.Visible = false;
                panelkullanici.Visible = false;
                panelziyaretci.Visible = false;
                panelinfo.Visible = true;

                progressBar1.Visible = true;
                rchmesaj.Visible = true;
                picboxinfo.Visible = true;
                // The open page's button gets the Window fore colour and the other eight get
                // WindowText; buttonkartlar_Click does the same for its own button.
                buttononline.ForeColor = SystemColors.Window;
                buttonkartlar.ForeColor = SystemColors.WindowText;
                buttonislem.ForeColor = SystemColors.WindowText;
                buttonrapor.ForeColor = SystemColors.WindowText;
                buttondataindir.ForeColor = SystemColors.WindowText;
                buttontanitim.ForeColor = SystemColors.WindowText;
                buttonkullanici.ForeColor = SystemColors.WindowText;
                buttonayar.ForeColor = SystemColors.WindowText;
                buttonziyaretci.ForeColor = SystemColors.WindowText;
                // timer1 and timer11 are switched on here and timer14 off; buttonkartlar_Click
                // turns timer11 off again.
                timer1.Enabled = true;


                rchmesaj.Visible = true;
                // satir13 restarts at 0 together with the cleared dataGridView18, and tools goes
                // back to 0 on each opening.
                tools = 0;
                dataGridView18.Rows.Clear();
                satir13 = 0;
                timer11.Enabled = true;
                timer14.Enabled = false;

                // Indexing cell [0, 0] requires dataGridView13 to have at least one row and
                // column; row 0 is read again below.
                dataGridView13[0, 0].Selected = false;
                label101.Visible = false;
                label102.Visible = false;
                label103.Visible = false;
                label104.Visible = false;
                label105.Visible = false;
                label106.Visible = false;
                button1.Visible = false;
                label104.Text = "";
                label105.Text = "";
                label106.Text = "";
                // button19 to button22 and button54 to button57 are shown, while button40 to
                // button43 and button50 to button53 are hidden. linkLabel1 gets the ActiveBorder
                // colour and linkLabel2 the Menu colour.
                button19.Visible = true;
                button20.Visible = true;
                button21.Visible = true;
                button22.Visible = true;
                button54.Visible = true;
                button55.Visible = true;
                button56.Visible = true;
                button57.Visible = true;
                button40.Visible = false;
                button41.Visible = false;
                button42.Visible = false;
                button43.Visible = false;
                button50.Visible = false;
                button51.Visible = false;
                button52.Visible = false;
                button53.Visible = false;
                linkLabel1.BackColor = SystemColors.ActiveBorder;
                linkLabel2.BackColor = SystemColors.Menu;
                button44.Visible = true;
                button45.Visible = false;
                textBox137.Visible = true;
                label109.Visible = true;
                // textBox137 falls back to "1" only when empty, so a value entered earlier is kept
                // across clicks.
                if (textBox137.Text == null || textBox137.Text == "") textBox137.Text = "1";
                //picbox
                pictureBox24.Visible = false; pictureBox23.Visible = true;
                pictureBox68.Visible = false; pictureBox25.Visible = false;
                pictureBox22.Visible = true; pictureBox69.Visible = false;
                pictureBox26.Visible = false; pictureBox21.Visible = true;
                pictureBox70.Visible = false; pictureBox27.Visible = false;
                pictureBox20.Visible = true; pictureBox71.Visible = false;
                pictureBox76.Visible = false; pictureBox74.Visible = true;
                pictureBox82.Visible = false; pictureBox79.Visible = false;
                pictureBox78.Visible = true; pictureBox83.Visible = false;
                pictureBox81.Visible = false; pictureBox80.Visible = true;
                pictureBox84.Visible = false; pictureBox77.Visible = false;
                pictureBox75.Visible = true; pictureBox85.Visible = false;
                // These nine labels start blank on each opening of the page.
                label34.Text = ""; label35.Text = ""; label36.Text = ""; label37.Text = "";
                label115.Text = ""; label116.Text = ""; label117.Text = ""; label118.Text = "";
                label75.Text = "";

                // When row 0 has a column-1 value, columns 1 and 3 of that row are copied into
                // textBox40 and textBox27 before okuyucu_oku runs. Otherwise okuyucu_oku is
                // skipped and both boxes keep their earlier text. Convert.ToString turns a null
                // column 3 into an empty string.
                if (dataGridView13[1, 0].Value != null && !(dataGridView13[1, 0].Value == ""))
                {
                    textBox40.Text = Convert.ToString(dataGridView13[1, 0].Value);
                    textBox27.Text = Convert.ToString(dataGridView13[3, 0].Value);
                    okuyucu_oku();
                }
                // acik_oku and ipleri_oku run on every opening of the page, whether or not row 0
                // held a value.
                acik_oku();
                ipleri_oku();
            }

        }
        /// <summary>
        /// Opens the card page, or only closes Form5 when it was open; kartyuklemedegiskeni is
        /// reset to 0 on every click, even one that only closes Form5.
        /// </summary>
        private void buttonkartlar_Click(object sender, EventArgs e)
        {
            kartyuklemedegiskeni = 0;
            pilk++;
            Form f = Application.OpenForms["Form3"];
            if (f != null) f.Close();
            Form f2 = Application.OpenForms["Form4"];
            if (f2 != null) f2.Close();
        
            Form f6 = Application.OpenForms["Form6"];
            if (f6 != null) f6.Close();
            Form f7 = Application.OpenForms["Form7"];
            if (f7 != null) f7.Close();
            Form f8 = Application.OpenForms["Form8"];
            if (f8 != null) f8.Close();
            Form f9 = Application.OpenForms["Form9"];
            if (f9 != null) f9.Close();
            Form f10 = Application.OpenForms["Form10"];
            if (f10 != null) f10.Close();
            Form f11 = Application.OpenForms["Form11"];
            if (f11 != null) f11.Close();
            Form f13 = Application.OpenForms["Form13"];
            if (f13 != null) f13.Close();
            Form f5 = Application.OpenForms["Form5"];
            // Same rule as in buttononline_Click: an open Form5 is only closed, and the card page
            // opens on the next click. kartyuklemedegiskeni and pilk have already changed by this
            // point.
            if (f5 != null)
            {
                f5.Close();
                panelilk.Visible = true;
                progressBar1.Visible = false;
                buttonayar.ForeColor = SystemColors.WindowText;
            }
            else
            {
                // The card page shows its panelon section with panelislem hidden, and every other
                // page panel is hidden.
                panelkart.Visible = true;
                panelon.Visible = true;
                panelislem.Visible = false;

                panelilk.Visible = false;
                panelonline.Visible = false;
                panelrapor.Visible = false;
                paneldataindir.Visible = false;
                paneltanitim.Visible = false;
                panelkullanici.Visible = false;
                panelziyaretci.Visible = false;
                panelinfo.Visible = true;
                progressBar1.Visible = true;

                rchmesaj.Visible = true;

                picboxinfo.Visible = true;
                buttononline.ForeColor = SystemColors.WindowText;
                buttonkartlar.ForeColor = SystemColors.Window;
                buttonislem.ForeColor = SystemColors.WindowText;
                buttonrapor.ForeColor = SystemColors.WindowText;
                buttondataindir.ForeColor = SystemColors.WindowText;
                buttontanitim.ForeColor = SystemColors.WindowText;
                buttonkullanici.ForeColor = SystemColors.WindowText;
                buttonayar.ForeColor = SystemColors.WindowText;
                buttonziyaretci.ForeColor = SystemColors.WindowText;

                // The two text boxes above the card fields start empty on each opening.
                textBox62.Text = "";
                textBox66.Text = "";

                int satir5 = 0;

                satir5 = 0;

                // The loop stops at Rows.Count - 1, so the last row of dataGridView6 keeps its
                // value while each row before it gets false in column 0. With 4 rows, rows 0 to 2
                // are cleared. The dataGridView5 and dataGridView19 loops below run to RowCount
                // and include their last row.
                while (satir5 < dataGridView6.Rows.Count-1)
                {
                    dataGridView6[0, satir5].Value = false;
                    satir5++;
                }
                // Both timers are off on this page, whereas buttononline_Click turns timer11 on.
                timer11.Enabled = false;
                timer14.Enabled = false;

                pictureBox53.Visible = false;
                pictureBox1.Visible = true;
                // The visitor-side reader list is read before the group and department lists.
                okuyucu_oku_ziyaretci();
                // Cells in row 0 of dataGridView19 are deselected, which requires the grid to have
                // at least one row with two columns.
                dataGridView19[0, 0].Selected = false;
                dataGridView19[1, 0].Selected = false;

              
                grup_oku();
                // The department list is read here too, so that a looked-up card shows its
                // department and a save keeps it.
                bolum_oku();
                // Deselecting row 0 of dataGridView5 and dataGridView6 likewise needs at least one
                // row in each.
                dataGridView5[0, 0].Selected = false;
                dataGridView6[0, 0].Selected = false;
                dataGridView19.Visible = false;
                 // pictureBox50 shows the logout image while dataGridView19 is hidden; both are
                 // set again further down with the same values.
                 pictureBox50.Image = global::w_panel_opr.Properties.Resources.logout;
                // Every card entry field starts blank, so nothing from a previous card carries
                // into a new entry.
                textBox1.Text = "";
                textBox4.Text = "";
                textBox3.Text = "";
                textBox2.Text = "";
                maskedTextBox2.Text = "";
                textBox80.Text = "";
                textBox5.Text = "";
                textBox30.Text = "";
                textBox37.Text = "";
                textBox98.Text = "";
                textBox97.Text = "";
                textBox96.Text = "";
                textBox122.Text = "";
                textBox26.Text = "";
                textBox28.Text = "";
                textBox29.Text = "";

                // Setting SelectedIndex to -1 drops the selection, and setting Text to "" clears
                // text typed into an editable combo; comboBox7 is one of the door-group combos.
                comboBox1.SelectedIndex = -1;
                comboBox7.SelectedIndex = -1;
                comboBox8.SelectedIndex = -1;

                comboBox1.Text = "";
                comboBox7.Text = "";
                comboBox8.Text = "";


                // fotovarmi goes to 0 together with the cleared pictureBox16, so the flag and the
                // empty photo box agree.
                pictureBox16.Image = null; fotovarmi = 0;
                // These check boxes, checkBox7, checkBox8 and radioButton1 start checked on each
                // opening.
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox5.Checked = true;
                radioButton1.Checked = true;
                checkBox7.Checked = true;
                checkBox8.Checked = true;
                // listBox1 starts empty on each opening.
                listBox1.Items.Clear();

                int satir6 = 0;




                // Column 0 of every row in dataGridView5 is set to false, including the last row.
                while (satir6 < dataGridView5.RowCount)
                {
                    dataGridView5[0, satir6].Value = false;
                    satir6++;
                }

                dataGridView19.Visible = false;
                pictureBox50.Image = global::w_panel_opr.Properties.Resources.logout;
                int satir2 = 0;
                satir2 = 0;
                while (satir2 < dataGridView19.RowCount)
                {
                    dataGridView19[0, satir2].Value = false;
                    satir2++;
                }
                // dataGridView26 and dataGridView27 lose all rows, and button33, button34 and
                // pictureBox39 get their starting colours back.
                dataGridView26.Rows.Clear(); dataGridView27.Rows.Clear();
                button33.BackColor = Color.SkyBlue;
                button34.BackColor = Color.SkyBlue;
                pictureBox39.BackColor = SystemColors.Menu;
                // timer19, timer20 and timer21 are off whenever the card page opens.
                timer19.Enabled = false;
                timer20.Enabled = false;
                timer21.Enabled = false;
                int satir14 = 0;
                int cnt14 = 0;
                cnt14 = 0;
                // The outer loop runs ColumnCount - 1 times and writes column cnt14 + 1, so every
                // row is cleared and deselected from column 1 to the last column, and column 0 is
                // left unchanged. With 5 columns, columns 1 to 4 are cleared.
                while (cnt14 < dataGridView21.ColumnCount - 1)
                {
                    satir14 = 0;
                    while (satir14 < dataGridView21.RowCount)
                    {
                        dataGridView21[cnt14 + 1, satir14].Selected = false;
                        dataGridView21[cnt14 + 1, satir14].Value = false;
                        satir14++;
                    }
                    cnt14++;
                }
                // pictureBox8, textBox12 and textBox13 start empty on each opening.
                pictureBox8.Image = null;
                textBox12.Text = "";
                textBox13.Text = "";
                // as_getir, asgrup_oku and ipleri_oku run last, after every field on the card page
                // has been reset; ipleri_oku is also the last call when the online page opens.
                as_getir();
                asgrup_oku();
                ipleri_oku();
            }
        }




    }
}

/*
 * Builds one report view when the form loads, choosing the report by the exact caption of a button
 * on form2. Every visible caption is chosen first. When form2.dilsecimi is "TURKISH", the lang
 * fields get fixed Turkish text. Otherwise the window title, grid column headers, button captions
 * and lang fields are read from column 2 of form2.dataGridView32. The connection string is then
 * copied from form2. One branch per known caption then runs the same steps: clear the chosen grid,
 * build a title with the date range from form2's pickers, set a code in textBox23, show that grid,
 * hide the other thirteen, and call a reader method.
 */
using System;
using System.Windows.Forms;

namespace w_panel_opr
{
	public partial class Form7 : Form
	{
		/// <summary>
		/// Load handler, so this runs once per opened Form7. It reads everything from form2, which
		/// therefore has to be populated before this form is shown. The caption strings must be
		/// settled before the dispatch further down, because each report title is built from a lang
		/// field. If button6 carries none of the captions compared below, no grid is cleared, shown
		/// or hidden and no reader runs.
		/// </summary>
		private void Form7_Load(object sender, EventArgs e)
		{
			// This is an exact, case-sensitive string comparison. Any other value of dilsecimi,
			// including null or an empty string, takes the table-driven branch.
			bool flag = form2.dilsecimi == "TURKISH";
			if (flag)
			{
				// In the Turkish branch only the lang fields are assigned. The window title, grid
				// headers and button captions keep whatever text they were given at design time.
				lang238 = "PERSONEL KART LİSTESİ";
				lang239 = "EK KART LİSTESİ";
				lang240 = "HAREKET RAPORU";
				lang241 = "KONTROL RAPORU";
				lang242 = "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU";
				lang243 = "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU";
				lang244 = "SAAT ARALIĞI HAREKET RAPORU";
				lang245 = "PARA-KONTÖR-TARİH GİRİŞ RAPORU";
				// lang246 is not a report name. It is a label placed inside the money/credit
				// report title, where it precedes the date span.
				lang246 = "Dönem";
				lang247 = "TOPLAM GEÇİŞ RAPORU";
				lang248 = "ZİYARETÇİ RAPORU";
				lang249 = "MANUEL KAPI AÇMA RAPORU";
				lang250 = "MANUEL KAPI KİLİTLEME RAPORU";
				lang251 = "ZİYARETÇİ HAREKET RAPORU";
				lang252 = "KAPI GEÇİŞ RAPORU";
				lang253 = "SAAT ARALIĞI GEÇİŞ RAPORU";
				lang254 = "Geçiş Sayısı";
				lang255 = "Panel ID, Kartlar ve Tarih Aralığını kontrol ediniz";
				lang256 = "Manuel Kapı Açma İşlemi";
				lang257 = "Manuel Kapı Kilitleme İşlemi";
				lang258 = "Ziyaretçi İşlemi";
				lang259 = "Personel Kart Sayısı";
				lang260 = "Ek Kart Sayısı";
				lang261 = "EK KART";
				lang262 = "ŞİFRE";
				lang263 = "BUTON";
				lang264 = "KART";
				lang265 = "Kayıt Sayısı";
				lang266 = "Tarih";
			}
			else
			{
				// Each lookup indexes the grid as [column, row], so it always reads column 2 at a
				// fixed row. Every row index used here must exist: the highest is 614, so the
				// table needs at least 615 rows or the indexer throws before the form finishes
				// loading. Convert.ToString on a null cell value returns an empty string, so a
				// blank row gives a blank caption rather than an exception.
				Text = Convert.ToString(form2.dataGridView32[2, 11].Value);
				// Several rows are reused across grids. Rows 17 and 18 appear here as two separate
				// headers. Elsewhere they are joined with one space into a single header, where
				// one column holds both parts.
				dataGridView14.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
				dataGridView14.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView14.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView14.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
				dataGridView14.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
				dataGridView14.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
				dataGridView15.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
				// This header is formed from two table rows joined with a single space. If either
				// row is blank, the header is just the other value with a stray space next to it.
				dataGridView15.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView15.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView15.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
				dataGridView15.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
				dataGridView15.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 285].Value);
				dataGridView17.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView17.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView17.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
				dataGridView17.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
				dataGridView17.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
				dataGridView17.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
				dataGridView19.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView19.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView19.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
				dataGridView19.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
				dataGridView19.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
				dataGridView19.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
				dataGridView20.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
				dataGridView20.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
				dataGridView21.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView21.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView21.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
				dataGridView22.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
				dataGridView22.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 87].Value);
				dataGridView23.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
				dataGridView23.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView23.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView23.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 49].Value);
				dataGridView23.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 50].Value);
				dataGridView23.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 288].Value);
				dataGridView23.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 289].Value);
				// Row 0 of the table supplies the last header of this grid. The same row is also
				// used for the last header of dataGridView1 and dataGridView2.
				dataGridView23.Columns[7].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
				dataGridView1.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 286].Value);
				dataGridView1.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 287].Value);
				dataGridView1.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
				dataGridView1.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView1.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
				dataGridView1.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 64].Value);
				dataGridView1.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 41].Value);
				dataGridView1.Columns[7].HeaderText = Convert.ToString(form2.dataGridView32[2, 65].Value);
				dataGridView1.Columns[8].HeaderText = Convert.ToString(form2.dataGridView32[2, 67].Value);
				dataGridView1.Columns[9].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
				dataGridView2.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
				dataGridView2.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 81].Value);
				dataGridView2.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 290].Value);
				dataGridView2.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 227].Value);
				dataGridView2.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 0].Value);
				dataGridView3.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
				dataGridView3.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
				dataGridView3.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView3.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView3.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
				dataGridView4.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 43].Value);
				dataGridView4.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value);
				dataGridView4.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView4.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView4.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 278].Value);
				dataGridView4.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 20].Value);
				// Row 599 is read only for this first column. Columns 1 and 4 of this grid both
				// get the same joined 17+18 text.
				dataGridView5.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 599].Value);
				dataGridView5.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView5.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 16].Value);
				dataGridView5.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 291].Value);
				dataGridView5.Columns[4].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView5.Columns[5].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
				dataGridView5.Columns[6].HeaderText = Convert.ToString(form2.dataGridView32[2, 56].Value);
				dataGridView6.Columns[0].HeaderText = Convert.ToString(form2.dataGridView32[2, 17].Value) + " " + Convert.ToString(form2.dataGridView32[2, 18].Value);
				dataGridView6.Columns[1].HeaderText = Convert.ToString(form2.dataGridView32[2, 15].Value);
				dataGridView6.Columns[2].HeaderText = Convert.ToString(form2.dataGridView32[2, 40].Value);
				dataGridView6.Columns[3].HeaderText = Convert.ToString(form2.dataGridView32[2, 206].Value);
				// The three button captions come from consecutive rows 292 to 294. In the Turkish
				// branch they are left at their design-time text.
				button7.Text = Convert.ToString(form2.dataGridView32[2, 292].Value);
				button25.Text = Convert.ToString(form2.dataGridView32[2, 293].Value);
				button26.Text = Convert.ToString(form2.dataGridView32[2, 294].Value);
				// From here the lang fields are filled in the same order as the Turkish branch, so
				// each field carries the same meaning in either language. The row numbers are not
				// in field order; for example lang240 reads row 111 while lang244 reads row 112.
				lang238 = Convert.ToString(form2.dataGridView32[2, 108].Value);
				lang239 = Convert.ToString(form2.dataGridView32[2, 109].Value);
				lang240 = Convert.ToString(form2.dataGridView32[2, 111].Value);
				lang241 = Convert.ToString(form2.dataGridView32[2, 113].Value);
				lang242 = Convert.ToString(form2.dataGridView32[2, 115].Value);
				lang243 = Convert.ToString(form2.dataGridView32[2, 116].Value);
				lang244 = Convert.ToString(form2.dataGridView32[2, 112].Value);
				lang245 = Convert.ToString(form2.dataGridView32[2, 117].Value);
				// Rows are shared between fields. Both lang246 and lang266 come from row 43, and
				// both lang244 and lang253 come from row 112, so editing one of those rows changes
				// both captions.
				lang246 = Convert.ToString(form2.dataGridView32[2, 43].Value);
				lang247 = Convert.ToString(form2.dataGridView32[2, 118].Value);
				lang248 = Convert.ToString(form2.dataGridView32[2, 128].Value);
				lang249 = Convert.ToString(form2.dataGridView32[2, 124].Value);
				lang250 = Convert.ToString(form2.dataGridView32[2, 125].Value);
				lang251 = Convert.ToString(form2.dataGridView32[2, 127].Value);
				lang252 = Convert.ToString(form2.dataGridView32[2, 123].Value);
				lang253 = Convert.ToString(form2.dataGridView32[2, 112].Value);
				lang254 = Convert.ToString(form2.dataGridView32[2, 87].Value);
				// Rows 608 to 614 supply lang255 through lang264, apart from lang262 and lang263,
				// which read rows 188 and 236. These high rows are among the reasons the table
				// must be at least 615 rows long.
				lang255 = Convert.ToString(form2.dataGridView32[2, 608].Value);
				lang256 = Convert.ToString(form2.dataGridView32[2, 609].Value);
				lang257 = Convert.ToString(form2.dataGridView32[2, 610].Value);
				lang258 = Convert.ToString(form2.dataGridView32[2, 611].Value);
				lang259 = Convert.ToString(form2.dataGridView32[2, 612].Value);
				// lang260 reads the same row, 612, as lang259 on the line above. In this branch
				// the two fields therefore always hold identical text.
				lang260 = Convert.ToString(form2.dataGridView32[2, 612].Value);
				lang261 = Convert.ToString(form2.dataGridView32[2, 613].Value);
				lang262 = Convert.ToString(form2.dataGridView32[2, 188].Value);
				lang263 = Convert.ToString(form2.dataGridView32[2, 236].Value);
				lang264 = Convert.ToString(form2.dataGridView32[2, 614].Value);
				// lang265 reads row 35, which sits well below the other rows used for this group
				// of fields.
				lang265 = Convert.ToString(form2.dataGridView32[2, 35].Value);
				lang266 = Convert.ToString(form2.dataGridView32[2, 43].Value);
			}
			// The connection string is copied after the captions and before any reader method
			// runs. Whatever the readers take from conString therefore reflects form2's value at
			// the moment this form loads.
			conString = form2.baglantı1;
			// The report is chosen by comparing form2.button6.Text against fixed Turkish literals.
			// This happens in both language modes, so the dispatch only works while that button
			// keeps these exact captions. Any change in spelling, case or spacing selects nothing.
			bool flag2 = form2.button6.Text == "PERSONEL KART LİSTESİ GÖRÜNTÜLE";
			if (flag2)
			{
				// Card list branch. This is one of two branches that take no dates from form2, so
				// the title is just the report name.
				dataGridView14.Rows.Clear();
				label39.Text = "";
				label133.Text = lang238;
				// textBox23 receives a per-report code. The values set below are 1 to 14, and they
				// are not unique per branch: 2 covers both movement reports, 10 both manual door
				// reports, and 12 both door pass reports.
				textBox23.Text = "1";
				// label27 gets a fixed Turkish column caption line padded with spaces, and this
				// happens in either language mode. The spacing is chosen to line up with the grid
				// columns underneath.
				label27.Text = "     AD                                           SOYAD                                     KART                   KOD                       BÖLÜM                                   GEÇİŞ GRUP   ";
				// Each branch sets all fourteen grids explicitly, one to true and the other
				// thirteen to false. Exactly one grid is visible after a match, whatever the
				// designer state was.
				dataGridView14.Visible = true;
				dataGridView15.Visible = false;
				dataGridView17.Visible = false;
				dataGridView19.Visible = false;
				dataGridView20.Visible = false;
				dataGridView21.Visible = false;
				dataGridView22.Visible = false;
				dataGridView23.Visible = false;
				dataGridView1.Visible = false;
				dataGridView2.Visible = false;
				dataGridView3.Visible = false;
				dataGridView4.Visible = false;
				dataGridView5.Visible = false;
				dataGridView6.Visible = false;
				// The reader is called last, after the grid is cleared, shown and titled, so it
				// fills a visible, empty grid that already carries its caption.
				kartrapor_oku();
			}
			else
			{
				// Extra card list. It shares label27's caption line with the personnel card list
				// but uses dataGridView5 and code 13.
				bool flag3 = form2.button6.Text == "EK KART LİSTESİ GÖRÜNTÜLE";
				if (flag3)
				{
					dataGridView5.Rows.Clear();
					label39.Text = "";
					label133.Text = lang239;
					// Code 13 is used only by this branch.
					textBox23.Text = "13";
					label27.Text = "     AD                                           SOYAD                                     KART                   KOD                       BÖLÜM                                   GEÇİŞ GRUP   ";
					dataGridView5.Visible = true;
					dataGridView14.Visible = false;
					dataGridView15.Visible = false;
					dataGridView17.Visible = false;
					dataGridView19.Visible = false;
					dataGridView20.Visible = false;
					dataGridView21.Visible = false;
					dataGridView22.Visible = false;
					dataGridView23.Visible = false;
					dataGridView1.Visible = false;
					dataGridView2.Visible = false;
					dataGridView3.Visible = false;
					dataGridView4.Visible = false;
					dataGridView6.Visible = false;
					ekkartrapor_oku();
				}
				else
				{
					// Movement report over the full date-time range. It shares dataGridView15 and
					// code 2 with the hour-range movement report further down; label38 is what
					// tells the two apart.
					bool flag4 = form2.button6.Text == "HAREKET RAPORU GÖRÜNTÜLE";
					if (flag4)
					{
						dataGridView15.Rows.Clear();
						label39.Text = "";
						// dateTimePicker3 and dateTimePicker4 are read as the start and end of the
						// range. No check here ensures the start comes before the end; the title
						// simply shows them in that order.
						DateTime value5 = form2.dateTimePicker3.Value;
						DateTime value6 = form2.dateTimePicker4.Value;
						// Code 2 is also assigned by the hour-range movement branch.
						textBox23.Text = "2";
						// Each part is padded to at least two digits with "00". Day 5, month 3,
						// hour 9 and minute 7 become "05/03" and "09:07". The year keeps all its
						// digits, because "00" only sets a minimum width, so a four-digit year
						// prints in full. The result is lang240, then " (", the start, " - ", the
						// end, and ")".
						label133.Text = lang240 + " (" + value5.Day.ToString("00") + "/" + value5.Month.ToString("00") + "/" + value5.Year.ToString("00") + " " + value5.Hour.ToString("00") + ":" + value5.Minute.ToString("00") + " - " + value6.Day.ToString("00") + "/" + value6.Month.ToString("00") + "/" + value6.Year.ToString("00") + " " + value6.Hour.ToString("00") + ":" + value6.Minute.ToString("00") + ")";
						label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KOD                  OKUYUCU         ";
						dataGridView15.Visible = true;
						// label38 is "1" for the plain movement report and "2" for the hour-range
						// one that also fills dataGridView15. It separates the two variants that
						// share a grid and a code.
						label38.Text = "1";
						dataGridView14.Visible = false;
						dataGridView17.Visible = false;
						dataGridView19.Visible = false;
						dataGridView20.Visible = false;
						dataGridView21.Visible = false;
						dataGridView22.Visible = false;
						dataGridView23.Visible = false;
						dataGridView1.Visible = false;
						dataGridView2.Visible = false;
						dataGridView3.Visible = false;
						dataGridView4.Visible = false;
						dataGridView5.Visible = false;
						dataGridView6.Visible = false;
						hareket_oku();
					}
					else
					{
						// Control report. Its title has the same date-and-time form as the
						// movement report, but it uses dataGridView17 and code 3.
						bool flag5 = form2.button6.Text == "KONTROL RAPORU GÖRÜNTÜLE";
						if (flag5)
						{
							dataGridView17.Rows.Clear();
							label39.Text = "";
							DateTime value7 = form2.dateTimePicker3.Value;
							DateTime value8 = form2.dateTimePicker4.Value;
							textBox23.Text = "3";
							// Title format: lang241 followed by the start and end as
							// day/month/year hour:minute, separated by " - ".
							label133.Text = lang241 + " (" + value7.Day.ToString("00") + "/" + value7.Month.ToString("00") + "/" + value7.Year.ToString("00") + " " + value7.Hour.ToString("00") + ":" + value7.Minute.ToString("00") + " - " + value8.Day.ToString("00") + "/" + value8.Month.ToString("00") + "/" + value8.Year.ToString("00") + " " + value8.Hour.ToString("00") + ":" + value8.Minute.ToString("00") + ")";
							label27.Text = "     AD-SOYAD                             KART              KOD                    GİRİŞ TARİH                ÇIKIŞ TARİH               SÜRE       ";
							dataGridView17.Visible = true;
							dataGridView15.Visible = false;
							dataGridView14.Visible = false;
							dataGridView19.Visible = false;
							dataGridView20.Visible = false;
							dataGridView21.Visible = false;
							dataGridView22.Visible = false;
							dataGridView23.Visible = false;
							dataGridView1.Visible = false;
							dataGridView2.Visible = false;
							dataGridView3.Visible = false;
							dataGridView4.Visible = false;
							dataGridView5.Visible = false;
							dataGridView6.Visible = false;
							kontrol_oku();
						}
						else
						{
							// Daily entry-exit report. Its title shows only dates, with no hours
							// or minutes.
							bool flag6 = form2.button6.Text == "GÜNLÜK GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE";
							if (flag6)
							{
								dataGridView19.Rows.Clear();
								label39.Text = "";
								DateTime value9 = form2.dateTimePicker3.Value;
								DateTime value10 = form2.dateTimePicker4.Value;
								textBox23.Text = "4";
								// Only day, month and year of each picker are shown. With day 5
								// and month 3 the start prints as "05/03/" followed by the full
								// year. Any time of day chosen on the pickers does not appear in
								// this title.
								label133.Text = lang242 + " (" + value9.Day.ToString("00") + "/" + value9.Month.ToString("00") + "/" + value9.Year.ToString("00") + " - " + value10.Day.ToString("00") + "/" + value10.Month.ToString("00") + "/" + value10.Year.ToString("00") + ")";
								label27.Text = "     AD-SOYAD                               KART              BÖLÜM                                        GİRİŞ TARİH                ÇIKIŞ         SÜRE       ";
								dataGridView19.Visible = true;
								dataGridView15.Visible = false;
								dataGridView17.Visible = false;
								dataGridView14.Visible = false;
								dataGridView20.Visible = false;
								dataGridView21.Visible = false;
								dataGridView22.Visible = false;
								dataGridView23.Visible = false;
								dataGridView1.Visible = false;
								dataGridView2.Visible = false;
								dataGridView3.Visible = false;
								dataGridView4.Visible = false;
								dataGridView5.Visible = false;
								dataGridView6.Visible = false;
								kontgun_oku();
							}
							else
							{
								// Total-duration entry-exit report. It uses the same label27
								// caption line as the daily report but fills dataGridView6 and
								// calls its own reader.
								bool flag7 = form2.button6.Text == "TOPLAM SÜRELİ GİRİŞ-ÇIKIŞ RAPORU GÖRÜNTÜLE";
								if (flag7)
								{
									dataGridView6.Rows.Clear();
									label39.Text = "";
									DateTime value11 = form2.dateTimePicker3.Value;
									DateTime value12 = form2.dateTimePicker4.Value;
									// Code 14 is used only by this branch.
									textBox23.Text = "14";
									label133.Text = lang243 + " (" + value11.Day.ToString("00") + "/" + value11.Month.ToString("00") + "/" + value11.Year.ToString("00") + " - " + value12.Day.ToString("00") + "/" + value12.Month.ToString("00") + "/" + value12.Year.ToString("00") + ")";
									label27.Text = "     AD-SOYAD                               KART              BÖLÜM                                        GİRİŞ TARİH                ÇIKIŞ         SÜRE       ";
									dataGridView6.Visible = true;
									dataGridView19.Visible = false;
									dataGridView15.Visible = false;
									dataGridView17.Visible = false;
									dataGridView14.Visible = false;
									dataGridView20.Visible = false;
									dataGridView21.Visible = false;
									dataGridView22.Visible = false;
									dataGridView23.Visible = false;
									dataGridView1.Visible = false;
									dataGridView2.Visible = false;
									dataGridView3.Visible = false;
									dataGridView4.Visible = false;
									dataGridView5.Visible = false;
									kontgun_oku_toplam();
								}
								else
								{
									// Hour-range movement report. It fills the same grid, and sets
									// the same code 2, as the plain movement report.
									bool flag8 = form2.button6.Text == "SAAT ARALIĞI HAREKET RAPORU GÖRÜNTÜLE";
									if (flag8)
									{
										dataGridView15.Rows.Clear();
										label39.Text = "";
										DateTime value13 = form2.dateTimePicker3.Value;
										DateTime value14 = form2.dateTimePicker4.Value;
										textBox23.Text = "2";
										// The title adds an hour window after the date span. The
										// text of form2.textBox10 and form2.textBox11 is inserted
										// unchanged with "-" between them, so whatever is typed
										// there appears as is. The dates here are joined by "-"
										// without spaces, unlike the " - " in the plain movement
										// title.
										label133.Text = lang244 + " (" + value13.Day.ToString("00") + "/" + value13.Month.ToString("00") + "/" + value13.Year.ToString("00") + " " + value13.Hour.ToString("00") + ":" + value13.Minute.ToString("00") + "-" + value14.Day.ToString("00") + "/" + value14.Month.ToString("00") + "/" + value14.Year.ToString("00") + " " + value14.Hour.ToString("00") + ":" + value14.Minute.ToString("00") + ") Saat : " + form2.textBox10.Text + "-" + form2.textBox11.Text;
										label27.Text = "         TARİH                                 AD-SOYAD                                    KART                 KOD               OKUYUCU         ";
										dataGridView15.Visible = true;
										// label38 "2" marks the hour-range variant, in contrast to
										// the "1" set for the plain movement report.
										label38.Text = "2";
										dataGridView14.Visible = false;
										dataGridView17.Visible = false;
										dataGridView19.Visible = false;
										dataGridView20.Visible = false;
										dataGridView21.Visible = false;
										dataGridView22.Visible = false;
										dataGridView23.Visible = false;
										dataGridView1.Visible = false;
										dataGridView2.Visible = false;
										dataGridView3.Visible = false;
										dataGridView4.Visible = false;
										dataGridView5.Visible = false;
										dataGridView6.Visible = false;
										saat_oku();
									}
									else
									{
										// Money/credit/date entry report. It fills dataGridView23,
										// sets code 8, and calls the reader that handles credit
										// and date records.
										bool flag9 = form2.button6.Text == "PARA-KONTÖR-TARİH GİRİŞ RAPORU GÖRÜNTÜLE";
										if (flag9)
										{
											dataGridView23.Rows.Clear();
											label39.Text = "";
											DateTime value15 = form2.dateTimePicker3.Value;
											DateTime value16 = form2.dateTimePicker4.Value;
											textBox23.Text = "8";
											// The title nests lang246 and " : " before the date
											// span and ends with " ) ". Its shape is name, then "
											// (", lang246, " : ", start date, " - ", end date, " )
											// ". Only dates are shown.
											label133.Text = lang245 + " (" + lang246 + " : " + value15.Day.ToString("00") + "/" + value15.Month.ToString("00") + "/" + value15.Year.ToString("00") + " - " + value16.Day.ToString("00") + "/" + value16.Month.ToString("00") + "/" + value16.Year.ToString("00") + " ) ";
											label27.Text = "  TARİH                KART              AD-SOYAD                           KONTOR         BAŞ.TARİH        BİT.TARİH     KULLANICI          ";
											dataGridView23.Visible = true;
											dataGridView14.Visible = false;
											dataGridView15.Visible = false;
											dataGridView17.Visible = false;
											dataGridView19.Visible = false;
											dataGridView20.Visible = false;
											dataGridView21.Visible = false;
											dataGridView22.Visible = false;
											dataGridView1.Visible = false;
											dataGridView2.Visible = false;
											dataGridView3.Visible = false;
											dataGridView4.Visible = false;
											dataGridView5.Visible = false;
											dataGridView6.Visible = false;
											tarih_kontor_oku();
										}
										else
										{
											// Total pass report grouped by department. This and
											// the next two branches share lang247 as their title
											// text and differ only in grid, code and reader.
											bool flag10 = form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (bölüme göre) GÖRÜNTÜLE";
											if (flag10)
											{
												dataGridView20.Rows.Clear();
												label39.Text = "";
												DateTime value17 = form2.dateTimePicker3.Value;
												DateTime value18 = form2.dateTimePicker4.Value;
												label133.Text = lang247 + " (" + value17.Day.ToString("00") + "/" + value17.Month.ToString("00") + "/" + value17.Year.ToString("00") + " " + value17.Hour.ToString("00") + ":" + value17.Minute.ToString("00") + " - " + value18.Day.ToString("00") + "/" + value18.Month.ToString("00") + "/" + value18.Year.ToString("00") + " " + value18.Hour.ToString("00") + ":" + value18.Minute.ToString("00") + ")";
												dataGridView20.Visible = true;
												dataGridView15.Visible = false;
												dataGridView17.Visible = false;
												dataGridView19.Visible = false;
												dataGridView14.Visible = false;
												dataGridView21.Visible = false;
												dataGridView22.Visible = false;
												dataGridView23.Visible = false;
												dataGridView1.Visible = false;
												dataGridView2.Visible = false;
												dataGridView3.Visible = false;
												dataGridView4.Visible = false;
												dataGridView5.Visible = false;
												dataGridView6.Visible = false;
												// In these three total-pass branches the code is set
												// after the visibility changes, not before. The
												// order has no effect, since the reader is still
												// called last.
												textBox23.Text = "5";
												label27.Text = "       BÖLÜM                                                               GEÇİŞ                               ";
												hareket_icmal_bolumoku();
											}
											else
											{
												// Total pass report grouped by card, shown in
												// dataGridView21 with code 6.
												bool flag11 = form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (karta göre) GÖRÜNTÜLE";
												if (flag11)
												{
													dataGridView21.Rows.Clear();
													label39.Text = "";
													DateTime value19 = form2.dateTimePicker3.Value;
													DateTime value20 = form2.dateTimePicker4.Value;
													label133.Text = lang247 + " (" + value19.Day.ToString("00") + "/" + value19.Month.ToString("00") + "/" + value19.Year.ToString("00") + " " + value19.Hour.ToString("00") + ":" + value19.Minute.ToString("00") + " - " + value20.Day.ToString("00") + "/" + value20.Month.ToString("00") + "/" + value20.Year.ToString("00") + " " + value20.Hour.ToString("00") + ":" + value20.Minute.ToString("00") + ")";
													dataGridView21.Visible = true;
													dataGridView15.Visible = false;
													dataGridView17.Visible = false;
													dataGridView19.Visible = false;
													dataGridView14.Visible = false;
													dataGridView20.Visible = false;
													dataGridView22.Visible = false;
													dataGridView23.Visible = false;
													dataGridView1.Visible = false;
													dataGridView2.Visible = false;
													dataGridView3.Visible = false;
													dataGridView4.Visible = false;
													dataGridView5.Visible = false;
													dataGridView6.Visible = false;
													textBox23.Text = "6";
													label27.Text = " KARTNO                     AD-SOYAD                                                     GEÇİŞ                               ";
													hareket_icmal_kartoku();
												}
												else
												{
													// Total pass report grouped by pass group, shown in
													// dataGridView22 with code 7. It calls the reader
													// whose name carries no grouping suffix.
													bool flag12 = form2.button6.Text == "TOPLAM GEÇİŞ RAPORU (geçiş grubuna göre) GÖRÜNTÜLE";
													if (flag12)
													{
														dataGridView22.Rows.Clear();
														label39.Text = "";
														DateTime value21 = form2.dateTimePicker3.Value;
														DateTime value22 = form2.dateTimePicker4.Value;
														label133.Text = lang247 + " (" + value21.Day.ToString("00") + "/" + value21.Month.ToString("00") + "/" + value21.Year.ToString("00") + " " + value21.Hour.ToString("00") + ":" + value21.Minute.ToString("00") + " - " + value22.Day.ToString("00") + "/" + value22.Month.ToString("00") + "/" + value22.Year.ToString("00") + " " + value22.Hour.ToString("00") + ":" + value22.Minute.ToString("00") + ")";
														dataGridView22.Visible = true;
														dataGridView15.Visible = false;
														dataGridView17.Visible = false;
														dataGridView19.Visible = false;
														dataGridView14.Visible = false;
														dataGridView21.Visible = false;
														dataGridView20.Visible = false;
														dataGridView23.Visible = false;
														dataGridView1.Visible = false;
														dataGridView2.Visible = false;
														dataGridView3.Visible = false;
														dataGridView4.Visible = false;
														dataGridView5.Visible = false;
														dataGridView6.Visible = false;
														textBox23.Text = "7";
														label27.Text = "      GEÇİŞ GRUBU                                                     GEÇİŞ                               ";
														hareket_icmal_oku();
													}
													else
													{
														// Visitor report, shown in dataGridView1 with code
														// 9. Its label27 caption lists ten headings,
														// matching the ten columns whose headers were set on
														// dataGridView1 above.
														bool flag13 = form2.button6.Text == "ZİYARETÇİ RAPORU GÖRÜNTÜLE";
														if (flag13)
														{
															dataGridView1.Rows.Clear();
															label39.Text = "";
															DateTime value23 = form2.dateTimePicker3.Value;
															DateTime value24 = form2.dateTimePicker4.Value;
															label133.Text = lang248 + " (" + value23.Day.ToString("00") + "/" + value23.Month.ToString("00") + "/" + value23.Year.ToString("00") + " " + value23.Hour.ToString("00") + ":" + value23.Minute.ToString("00") + " - " + value24.Day.ToString("00") + "/" + value24.Month.ToString("00") + "/" + value24.Year.ToString("00") + " " + value24.Hour.ToString("00") + ":" + value24.Minute.ToString("00") + ")";
															dataGridView1.Visible = true;
															dataGridView22.Visible = false;
															dataGridView15.Visible = false;
															dataGridView17.Visible = false;
															dataGridView19.Visible = false;
															dataGridView14.Visible = false;
															dataGridView21.Visible = false;
															dataGridView20.Visible = false;
															dataGridView23.Visible = false;
															dataGridView2.Visible = false;
															dataGridView3.Visible = false;
															dataGridView4.Visible = false;
															dataGridView5.Visible = false;
															dataGridView6.Visible = false;
															textBox23.Text = "9";
															label27.Text = "   GİRİŞ TARİHİ     ÇIKIŞ TARİHİ     AD     SOYAD    SİCİL     FİRMA     TELEFON     KİŞİ SAYISI    ZİYARET ED. PERSONEL    KULLANICI   ";
															ziyaretci_oku();
														}
														else
														{
															// Manual door opening report. The next branch,
															// manual door locking, also uses dataGridView2, code
															// 10 and the same label27 caption.
															bool flag14 = form2.button6.Text == "MANUEL KAPI AÇMA RAPORU GÖRÜNTÜLE";
															if (flag14)
															{
																dataGridView2.Rows.Clear();
																label39.Text = "";
																DateTime value25 = form2.dateTimePicker3.Value;
																DateTime value26 = form2.dateTimePicker4.Value;
																label133.Text = lang249 + " (" + value25.Day.ToString("00") + "/" + value25.Month.ToString("00") + "/" + value25.Year.ToString("00") + " " + value25.Hour.ToString("00") + ":" + value25.Minute.ToString("00") + " - " + value26.Day.ToString("00") + "/" + value26.Month.ToString("00") + "/" + value26.Year.ToString("00") + " " + value26.Hour.ToString("00") + ":" + value26.Minute.ToString("00") + ")";
																dataGridView2.Visible = true;
																// label38 "1" marks the opening variant; the locking
																// branch sets "2" on the same shared grid.
																label38.Text = "1";
																dataGridView1.Visible = false;
																dataGridView22.Visible = false;
																dataGridView15.Visible = false;
																dataGridView17.Visible = false;
																dataGridView19.Visible = false;
																dataGridView14.Visible = false;
																dataGridView21.Visible = false;
																dataGridView20.Visible = false;
																dataGridView23.Visible = false;
																dataGridView3.Visible = false;
																dataGridView4.Visible = false;
																dataGridView5.Visible = false;
																dataGridView6.Visible = false;
																// Code 10 is assigned by both manual door branches.
																textBox23.Text = "10";
																label27.Text = "   TARİH      PANEL ID      OKUYUCU ID     OKUYUCU ADI     KULLANICI  ";
																kapi_ac();
															}
															else
															{
																// Manual door locking report. It repeats the opening
																// branch step for step, except for the title text
																// lang250, label38 "2", and the reader it calls.
																bool flag15 = form2.button6.Text == "MANUEL KAPI KİLİTLEME RAPORU GÖRÜNTÜLE";
																if (flag15)
																{
																	dataGridView2.Rows.Clear();
																	label39.Text = "";
																	DateTime value27 = form2.dateTimePicker3.Value;
																	DateTime value28 = form2.dateTimePicker4.Value;
																	label133.Text = lang250 + " (" + value27.Day.ToString("00") + "/" + value27.Month.ToString("00") + "/" + value27.Year.ToString("00") + " " + value27.Hour.ToString("00") + ":" + value27.Minute.ToString("00") + " - " + value28.Day.ToString("00") + "/" + value28.Month.ToString("00") + "/" + value28.Year.ToString("00") + " " + value28.Hour.ToString("00") + ":" + value28.Minute.ToString("00") + ")";
																	dataGridView2.Visible = true;
																	// label38 "2" is the only marker here that separates
																	// locking from opening, since the grid and code are
																	// the same.
																	label38.Text = "2";
																	dataGridView1.Visible = false;
																	dataGridView22.Visible = false;
																	dataGridView15.Visible = false;
																	dataGridView17.Visible = false;
																	dataGridView19.Visible = false;
																	dataGridView14.Visible = false;
																	dataGridView21.Visible = false;
																	dataGridView20.Visible = false;
																	dataGridView23.Visible = false;
																	dataGridView3.Visible = false;
																	dataGridView4.Visible = false;
																	dataGridView5.Visible = false;
																	dataGridView6.Visible = false;
																	textBox23.Text = "10";
																	label27.Text = "   TARİH      PANEL ID      OKUYUCU ID     OKUYUCU ADI     KULLANICI  ";
																	kapi_kilit();
																}
																else
																{
																	// Visitor movement report, shown in dataGridView3
																	// with code 11.
																	bool flag16 = form2.button6.Text == "ZİYARETÇİ HAREKET RAPORU GÖRÜNTÜLE";
																	if (flag16)
																	{
																		dataGridView3.Rows.Clear();
																		label39.Text = "";
																		DateTime value29 = form2.dateTimePicker3.Value;
																		DateTime value30 = form2.dateTimePicker4.Value;
																		label133.Text = lang251 + " (" + value29.Day.ToString("00") + "/" + value29.Month.ToString("00") + "/" + value29.Year.ToString("00") + " " + value29.Hour.ToString("00") + ":" + value29.Minute.ToString("00") + " - " + value30.Day.ToString("00") + "/" + value30.Month.ToString("00") + "/" + value30.Year.ToString("00") + " " + value30.Hour.ToString("00") + ":" + value30.Minute.ToString("00") + ")";
																		dataGridView3.Visible = true;
																		dataGridView2.Visible = false;
																		dataGridView1.Visible = false;
																		dataGridView22.Visible = false;
																		dataGridView15.Visible = false;
																		dataGridView17.Visible = false;
																		dataGridView19.Visible = false;
																		dataGridView14.Visible = false;
																		dataGridView21.Visible = false;
																		dataGridView20.Visible = false;
																		dataGridView23.Visible = false;
																		dataGridView4.Visible = false;
																		dataGridView5.Visible = false;
																		dataGridView6.Visible = false;
																		textBox23.Text = "11";
																		label27.Text = "   TARİH       AD        SOYAD        KART NO        OKUYUCU   ";
																		ziyaretci_hareket_oku();
																	}
																	else
																	{
																		// Door pass report over the full date-time range. It
																		// shares dataGridView4 and code 12 with the
																		// hour-range door pass report below.
																		bool flag17 = form2.button6.Text == "KAPI GEÇİŞ RAPORU GÖRÜNTÜLE";
																		if (flag17)
																		{
																			dataGridView4.Rows.Clear();
																			label39.Text = "";
																			DateTime value31 = form2.dateTimePicker3.Value;
																			DateTime value32 = form2.dateTimePicker4.Value;
																			textBox23.Text = "12";
																			label133.Text = lang252 + " (" + value31.Day.ToString("00") + "/" + value31.Month.ToString("00") + "/" + value31.Year.ToString("00") + " " + value31.Hour.ToString("00") + ":" + value31.Minute.ToString("00") + " - " + value32.Day.ToString("00") + "/" + value32.Month.ToString("00") + "/" + value32.Year.ToString("00") + " " + value32.Hour.ToString("00") + ":" + value32.Minute.ToString("00") + ")";
																			label27.Text = "         TARİH                                AD-SOYAD                                     KART                 KAPI                  OKUYUCU         ";
																			dataGridView4.Visible = true;
																			// label38 "1" marks this full-range variant; the
																			// hour-range door pass branch sets "2".
																			label38.Text = "1";
																			dataGridView3.Visible = false;
																			dataGridView2.Visible = false;
																			dataGridView1.Visible = false;
																			dataGridView22.Visible = false;
																			dataGridView15.Visible = false;
																			dataGridView17.Visible = false;
																			dataGridView19.Visible = false;
																			dataGridView14.Visible = false;
																			dataGridView21.Visible = false;
																			dataGridView20.Visible = false;
																			dataGridView23.Visible = false;
																			dataGridView5.Visible = false;
																			dataGridView6.Visible = false;
																			kapi_hareket_oku();
																		}
																		else
																		{
																			// Hour-range door pass report. This is the last
																			// comparison: if button6's text matches none of the
																			// captions above, the handler ends after setting
																			// captions and conString, and no grid is changed.
																			bool flag18 = form2.button6.Text == "SAAT ARALIĞI GEÇİŞ RAPORU GÖRÜNTÜLE";
																			if (flag18)
																			{
																				dataGridView4.Rows.Clear();
																				label39.Text = "";
																				DateTime value33 = form2.dateTimePicker3.Value;
																				DateTime value34 = form2.dateTimePicker4.Value;
																				textBox23.Text = "12";
																				// As in the hour-range movement title, the dates are
																				// joined by "-" without spaces. The text of
																				// form2.textBox10 and textBox11 is appended after "
																				// Saat : ".
																				label133.Text = lang253 + " (" + value33.Day.ToString("00") + "/" + value33.Month.ToString("00") + "/" + value33.Year.ToString("00") + " " + value33.Hour.ToString("00") + ":" + value33.Minute.ToString("00") + "-" + value34.Day.ToString("00") + "/" + value34.Month.ToString("00") + "/" + value34.Year.ToString("00") + " " + value34.Hour.ToString("00") + ":" + value34.Minute.ToString("00") + ") Saat : " + form2.textBox10.Text + "-" + form2.textBox11.Text;
																				label27.Text = "         TARİH                                 AD-SOYAD                                    KART                 KAPI               OKUYUCU         ";
																				dataGridView4.Visible = true;
																				// label38 "2" marks this hour-range door pass
																				// variant, in contrast to "1" in the full-range door
																				// pass branch.
																				label38.Text = "2";
																				dataGridView3.Visible = false;
																				dataGridView2.Visible = false;
																				dataGridView1.Visible = false;
																				dataGridView22.Visible = false;
																				dataGridView15.Visible = false;
																				dataGridView17.Visible = false;
																				dataGridView19.Visible = false;
																				dataGridView14.Visible = false;
																				dataGridView21.Visible = false;
																				dataGridView20.Visible = false;
																				dataGridView23.Visible = false;
																				dataGridView5.Visible = false;
																				dataGridView6.Visible = false;
																				// The reader runs once dataGridView4 is cleared,
																				// titled and visible, with label38 already set to
																				// "2".
																				kapi_saat_oku();
																			}
																		}
																	}
																}
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}

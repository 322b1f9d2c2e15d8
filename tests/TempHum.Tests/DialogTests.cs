/*
 * Drives the sensor and report dialogs against a MainForm connected through a Linie pty pair. The
 * frmSenzor tests type into the dialog's private text boxes, press its buttons and read what
 * reached the controller end. The frmReports tests feed readings through the line, export them to
 * an xlsx file and read the sheet back with NPOI. Each dialog is shown modelessly so the test
 * thread can reach its controls. Linie.Mesaje counts and closes every MessageBox the dialogs
 * raise.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;
using Xunit;

namespace TempHum.Tests
{
    public class frmSenzorTests
    {
        /// <summary>
        /// Address 0 opens the dialog for adding a sensor; any other address opens it on that
        /// sensor.
        /// </summary>
        static frmSenzor Deschide(Linie l, int adresa)
        {
            frmSenzor f = new frmSenzor(adresa, l.Form);
            f.Show();
            return f;
        }

        static void Scrie(frmSenzor f, string camp, string text)
        {
            Linie.Camp<TextBox>(f, camp).Text = text;
        }

        static void Apasa(frmSenzor f, string buton)
        {
            Linie.Camp<Button>(f, buton).PerformClick();
        }

        [Fact]
        public void EachModeSendsItsCommand()
        {
            using (Linie l = new Linie())
            {
                l.Conecteaza(l.Dosar + "/A");
                // Drains the <t>HH:mm</t> clock sync sent on connect, so the next Primit sees only
                // the dialog's command.
                l.Primit();

                frmSenzor f = Deschide(l, 0);
                Scrie(f, "txtAdresa", "7");
                Apasa(f, "btnScrie");
                Assert.Equal("<adr>add,7</adr>", l.Primit());

                f = Deschide(l, 5);
                Scrie(f, "txtTempMin", "10");
                Scrie(f, "txtTempMax", "40");
                Apasa(f, "btnScrie");
                // Temperature is the default choice, so the limit command carries 1 after the
                // address; the humidity command below carries 0.
                Assert.Equal("<lim>5,1,10,40</lim>", l.Primit());

                f = Deschide(l, 5);
                Linie.Camp<RadioButton>(f, "optUmiditate").Checked = true;
                Scrie(f, "txtUmidMin", "30");
                Scrie(f, "txtUmidMax", "70");
                Apasa(f, "btnScrie");
                Assert.Equal("<lim>5,0,30,70</lim>", l.Primit());

                // Reading limits sends only the address and the selected kind, here temperature.
                Apasa(Deschide(l, 5), "btnCiteste");
                Assert.Equal("<limr>5,1</limr>", l.Primit());
            }
        }

        [Fact]
        public void AnAddressOrLimitOutOfRangeSendsNothing()
        {
            using (Linie l = new Linie())
            {
                l.Conecteaza(l.Dosar + "/A");
                l.Primit();

                frmSenzor f = Deschide(l, 0);
                Scrie(f, "txtAdresa", "33");
                // Each refused value shows exactly one MessageBox: 33 as an address, 0 as a
                // temperature minimum and 101 as a humidity maximum.
                Assert.Equal(1, Linie.Mesaje(() => Apasa(f, "btnScrie")));

                f = Deschide(l, 5);
                Scrie(f, "txtTempMin", "0");
                Scrie(f, "txtTempMax", "40");
                Assert.Equal(1, Linie.Mesaje(() => Apasa(f, "btnScrie")));

                f = Deschide(l, 5);
                Linie.Camp<RadioButton>(f, "optUmiditate").Checked = true;
                Scrie(f, "txtUmidMin", "30");
                Scrie(f, "txtUmidMax", "101");
                Assert.Equal(1, Linie.Mesaje(() => Apasa(f, "btnScrie")));

                // Nothing reached the controller end after the three refusals.
                Assert.Equal("", l.Primit());
            }
        }
    }

    public class frmReportsTests
    {
        static string[][] Exporta(Linie l, string grupare, string valori)
        {
            frmReports f = new frmReports(l.Form);
            f.Show();
            string fisier = Path.Combine(l.Dosar, grupare + valori + ".xlsx");
            Linie.Camp<TextBox>(f, "txtFisier").Text = fisier;
            Linie.Camp<RadioButton>(f, grupare).Checked = true;
            Linie.Camp<RadioButton>(f, valori).Checked = true;
            // One MessageBox per export, closed so the click returns.
            Assert.Equal(1, Linie.Mesaje(() => Linie.Camp<Button>(f, "btnExporta").PerformClick()));
            f.Close();

            XSSFSheet foaie = (XSSFSheet)new XSSFWorkbook(fisier).GetSheetAt(0);
            string[][] randuri = new string[foaie.LastRowNum + 1][];
            for (int i = 0; i <= foaie.LastRowNum; i++)
            {
                randuri[i] = new string[5];
                for (int j = 0; j < 5; j++)
                {
                    // Column 0 is skipped; columns 1 to 5 hold the header and the values, all read
                    // as text.
                    randuri[i][j] = foaie.GetRow(i).GetCell(j + 1).StringCellValue;
                }
            }
            return randuri;
        }

        [Fact]
        public void ReadingsFromTheLineAreExportedGroupedByMinuteAndByHour()
        {
            using (Linie l = new Linie())
            {
                l.Conecteaza(l.Dosar + "/A");
                // Two readings share 14:05, one is at 14:50 and one falls in the next hour, all
                // from sensor 5.
                l.Trimite("<msg>14:05;5;20;40;OK</msg>\n<msg>14:05;5;30;50;OK</msg>\n<msg>14:50;5;28;60;OK</msg>\n<msg>15:10;5;10;70;OK</msg>\n");
                ListView lista = Linie.Camp<ListView>(l.Form, "lvSenzori");
                // The single row shows 15:10:00 only after the last line was processed, so all
                // four readings are in citiri before the export.
                Linie.Asteapta(() => lista.Items.Count == 1 && lista.Items[0].SubItems[1].Text == "15:10:00");
                string azi = DateTime.Today.ToString("yyyy-MM-dd ");
                string[] antet = { "Senzor", "Data", "Temperatura", "Umiditate", "Stare" };

                // By minute with averages, 14:05 gives (20+30)/2 = 25 and (40+50)/2 = 45; the
                // other minutes keep their single reading.
                Assert.Equal(new[] {
                    antet,
                    new[] { "5", azi + "14:05", "25", "45", "OK" },
                    new[] { "5", azi + "14:50", "28", "60", "OK" },
                    new[] { "5", azi + "15:10", "10", "70", "OK" } }, Exporta(l, "optMinute", "optMedie"));
                // By hour with maxima, hour 14 gives max(20,30,28) = 30 and max(40,50,60) = 60.
                Assert.Equal(new[] {
                    antet,
                    new[] { "5", azi + "14", "30", "60", "OK" },
                    new[] { "5", azi + "15", "10", "70", "OK" } }, Exporta(l, "optOra", "optMaxim"));
            }
        }

        [Fact]
        public void AReversedRangeOrAnEmptyFileNameWritesNoFile()
        {
            using (Linie l = new Linie())
            {
                frmReports f = new frmReports(l.Form);
                f.Show();
                Linie.Camp<TextBox>(f, "txtFisier").Text = Path.Combine(l.Dosar, "raport.xlsx");
                // A start date of tomorrow puts the range start after its end.
                Linie.Camp<DateTimePicker>(f, "dtpDeLaData").Value = DateTime.Today.AddDays(1);
                Assert.Equal(1, Linie.Mesaje(() => Linie.Camp<Button>(f, "btnExporta").PerformClick()));

                Linie.Camp<DateTimePicker>(f, "dtpDeLaData").Value = DateTime.Today;
                Linie.Camp<TextBox>(f, "txtFisier").Text = "";
                Assert.Equal(1, Linie.Mesaje(() => Linie.Camp<Button>(f, "btnExporta").PerformClick()));

                // Neither refused export left a file in the folder.
                Assert.Empty(Directory.GetFiles(l.Dosar, "*.xlsx"));
                f.Close();
            }
        }
    }
}

/*
 * Runs MainForm end to end against a simulated controller. Linie starts socat to make a linked pty
 * pair. The form opens one end through its own port box and Conectare button, while the test
 * writes and reads the other end as the controller. Asteapta pumps the form's messages, so its
 * polling timer runs while a test waits. The tests check the list view, the log box and the citiri
 * table. Linie empties that table first, because every MainForm uses the same database file beside
 * the program.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TempHum.Tests
{
    /// <summary>
    /// A MainForm joined to a controller through a socat pty pair: the program opens end A from its
    /// own port box and Conectare button, the test plays the controller on end B.
    /// </summary>
    public sealed class Linie : IDisposable
    {
        /// <summary>
        /// A fresh temporary folder holds the A and B links and, in report tests, the exported
        /// files; Dispose deletes it.
        /// </summary>
        public readonly string Dosar = Path.Combine(Path.GetTempPath(), "temphum-" + Guid.NewGuid().ToString("N"));
        public readonly MainForm Form = new MainForm();
        public readonly SerialPort Controler;
        readonly Process socat;

        public Linie()
        {
            Directory.CreateDirectory(Dosar);
            // raw and echo=0 pass bytes unchanged and stop either end from hearing its own writes.
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Dosar + "/A pty,raw,echo=0,link=" + Dosar + "/B") { UseShellExecute = false });
            // socat creates the links after it starts, so the ports are opened only once both
            // exist.
            Asteapta(() => File.Exists(Dosar + "/A") && File.Exists(Dosar + "/B"));
            Controler = new SerialPort(Dosar + "/B");
            Controler.Open();
            // Rows left in the shared database file by earlier runs are removed.
            new SQLiteCommand("DELETE FROM citiri", Form.GetSqliteConnection()).ExecuteNonQuery();
            Form.Show();
        }

        public void Conecteaza(string port)
        {
            Camp<ComboBox>(Form, "cmbPort").Text = port;
            Camp<Button>(Form, "btnConectare").PerformClick();
        }

        public void Trimite(string text)
        {
            Controler.Write(text);
        }

        /// <summary>What the program sent to the controller within a second, or "".</summary>
        public string Primit()
        {
            Asteapta(() => Controler.BytesToRead > 0, 1000, false);
            // A short pause lets the rest of a message written in chunks arrive before reading.
            Thread.Sleep(100);
            return Controler.BytesToRead > 0 ? Controler.ReadExisting() : "";
        }

        public static T Camp<T>(object o, string nume)
        {
            // The form's controls are private designer fields, reached by reflection; an unknown
            // name makes GetField return null and the call throw.
            return (T)o.GetType().GetField(nume, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Pumps the forms' messages until the condition holds, for at most the bound.</summary>
        public static void Asteapta(Func<bool> gata, int ms = 5000, bool obligatoriu = true)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!gata() && sw.ElapsedMilliseconds < ms)
            {
                // DoEvents lets the form's timer tick and parse incoming lines on this thread.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            if (obligatoriu)
            {
                Assert.True(gata(), "conditia nu s-a indeplinit in " + ms + " ms");
            }
        }

        /// <summary>Runs the action and closes each MessageBox it shows; returns how many it showed.</summary>
        public static int Mesaje(Action actiune)
        {
            int n = 0;
            // A Forms timer still ticks while the modal MessageBox runs its own message loop, so
            // it can close the box and let actiune return.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        n++;
                        f.Close();
                        break;
                    }
                }
            };
            t.Start();
            actiune();
            t.Stop();
            return n;
        }

        public void Dispose()
        {
            // Closing the form runs its FormClosed handler, which closes port A and the database
            // connection before the pty pair goes away.
            Form.Close();
            Controler.Close();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(Dosar, true);
        }
    }

    public class MainFormTests
    {
        [Fact]
        public void ReadingsOnTheLineLandInCitiriAndInOneRowPerSensor()
        {
            using (Linie l = new Linie())
            {
                l.Conecteaza(l.Dosar + "/A");
                Assert.Matches(new Regex("^<t>[0-2][0-9]:[0-5][0-9]</t>$"), l.Primit());

                // A line may arrive in pieces; it counts only once its line end is there.
                l.Trimite("<msg>10:15;5;2");
                // A 300 ms pause with a condition that never holds lets the form poll and buffer
                // the first piece.
                Linie.Asteapta(() => false, 300, false);
                // Trim removes the \r before the line end, so the reading parses normally.
                l.Trimite("3;45;OK</msg>\r\n");
                ListView lista = Linie.Camp<ListView>(l.Form, "lvSenzori");
                Linie.Asteapta(() => lista.Items.Count == 1);
                l.Trimite("<msg>10:16;5;24;46;ALARMA</msg>\n");
                Linie.Asteapta(() => lista.Items[0].SubItems[2].Text == "24");

                Assert.Equal(1, lista.Items.Count);
                ListViewItem rand = lista.Items[0];
                // The second reading replaced the sensor's row instead of adding one.
                Assert.Equal(new[] { "5", "10:16:00", "24", "46", "ALARMA" }, new[] { rand.SubItems[0].Text, rand.SubItems[1].Text, rand.SubItems[2].Text, rand.SubItems[3].Text, rand.SubItems[4].Text });
                string azi = DateTime.Today.ToString("yyyy-MM-dd ");
                // Both readings are stored, dated today with the controller's HH:MM and seconds 0.
                Assert.Equal(new[] { "5;" + azi + "10:15:00;23;45;OK", "5;" + azi + "10:16:00;24;46;ALARMA" }, Randuri(l.Form));
            }
        }

        [Fact]
        public void RepliesIncompleteReadingsAndUnknownLinesGoOnlyToTheLog()
        {
            using (Linie l = new Linie())
            {
                l.Conecteaza(l.Dosar + "/A");
                l.Primit();
                l.Trimite("<lim>5,1,10,40</lim>\n<resp>5,OK</resp>\n<t></t>\n<msg>10:20;5;23</msg>\nzgomot\n");
                TextBox log = Linie.Camp<TextBox>(l.Form, "txtLog");
                Linie.Asteapta(() => log.Text.Contains("zgomot"));

                Assert.Contains("5,1,10,40", log.Text);
                Assert.Contains("5,OK", log.Text);
                Assert.Contains("10:20;5;23", log.Text);
                // Five log lines each end in a line break, so Lines has a sixth, empty entry. The
                // five are the lim, resp and t replies, the incomplete reading, and the unknown
                // line logged as is.
                Assert.Equal(6, log.Lines.Length);
                Assert.Empty(Linie.Camp<ListView>(l.Form, "lvSenzori").Items);
                Assert.Empty(Randuri(l.Form));
            }
        }

        [Fact]
        public void WithoutAnOpenPortAMessageBoxIsShownAndNothingIsSent()
        {
            using (Linie l = new Linie())
            {
                Assert.Equal(1, Linie.Mesaje(() => l.Conecteaza("")));
                // The missing path makes Open throw, which is reported in a MessageBox.
                Assert.Equal(1, Linie.Mesaje(() => l.Conecteaza(l.Dosar + "/nu-exista")));
                // With the port still closed, the write shows a box and sends nothing.
                Assert.Equal(1, Linie.Mesaje(() => l.Form.WriteToSerialPort("<limr>5,1</limr>")));
                Assert.Equal("", l.Primit());
            }
        }

        static string[] Randuri(MainForm form)
        {
            List<string> randuri = new List<string>();
            // Each row is joined into one ;-separated string and ordered by time, so assertions
            // compare plain text.
            SQLiteDataReader rd = new SQLiteCommand("select senzor || ';' || data || ';' || temperatura || ';' || umiditate || ';' || stare from citiri order by data", form.GetSqliteConnection()).ExecuteReader();
            while (rd.Read())
            {
                randuri.Add(rd.GetString(0));
            }
            rd.Close();
            return randuri.ToArray();
        }
    }
}

using System;
using System.Data.SQLite;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;

namespace TempHum
{
	/// <summary>
	/// The main window: the serial link to the controller, the readings received and the log of
	/// its replies, the database and the dialogs.
	/// </summary>
	public partial class MainForm : Form
	{
		SQLiteConnection conn;
		
		// Text read from the port that does not yet end in a line end.
		string rest = "";
		
		public MainForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			cmbPort.Items.AddRange(SerialPort.GetPortNames());
		}
		
		void BtnConectareClick(object sender, EventArgs e)
		{
			if (cmbPort.Text == "")
			{
				MessageBox.Show("Alegeti portul serial la care este legat controlerul!","Atentie",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			
			try
			{
				serialPort1.PortName = cmbPort.Text;
				serialPort1.Open();
			}
			catch (Exception ex)
			{
				MessageBox.Show("Portul " + cmbPort.Text + " nu poate fi deschis: " + ex.Message,"Atentie",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			
			// Readings carry only the controller's HH:MM, so the controller takes the PC's time;
			// it answers with <t></t>.
			WriteToSerialPort("<t>" + DateTime.Now.ToString("HH:mm") + "</t>");
			
			// Mono never raises DataReceived, so the port is polled.
			timer1.Start();
		}
		
		/// <summary>
		/// Sends the text to the controller exactly as given.
		/// </summary>
		public void WriteToSerialPort(string text)
		{
			if (!serialPort1.IsOpen)
			{
				MessageBox.Show("Conectati-va la portul serial inainte!","Atentie",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			
			serialPort1.Write(text);
		}
		
		/// <summary>
		/// The one connection to the database beside the program, opened on first use.
		/// </summary>
		public SQLiteConnection GetSqliteConnection()
		{
			if (conn == null)
			{
				conn = new SQLiteConnection("Data Source=" + Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "TempHum.db"));
				conn.Open();
				new SQLiteCommand("CREATE TABLE IF NOT EXISTS citiri (senzor INTEGER, data DATETIME, temperatura INTEGER, umiditate INTEGER, stare TEXT)", conn).ExecuteNonQuery();
			}
			return conn;
		}
		
		void Timer1Tick(object sender, EventArgs e)
		{
			while (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
			{
				rest += serialPort1.ReadExisting();
			}
			
			int poz;
			while ((poz = rest.IndexOf('\n')) >= 0)
			{
				string linie = rest.Substring(0, poz).Trim();
				rest = rest.Substring(poz + 1);
				if (linie != "")
				{
					ProceseazaMesaj(linie);
				}
			}
		}
		
		void ProceseazaMesaj(string linie)
		{
			Message m = new Message(linie);
			string text = m.FormatedString();
			switch (m.tip_mesaj)
			{
				case Message.tip.msg:
					CitireSenzor citire = new CitireSenzor(text);
					if (citire.adresa == 0)
					{
						// Without five fields every field keeps its default.
						Log("Citire incompleta: " + text);
					}
					else
					{
						SalveazaCitire(citire);
						AfiseazaCitire(citire);
					}
					break;
				case Message.tip.lim_r:
					Log("Limite citite: " + text);
					break;
				case Message.tip.lim_ok:
					Log("Limite scrise: " + text);
					break;
				case Message.tip.time_ok:
					Log("Ora sincronizata" + text);
					break;
				default:
					Log(linie);
					break;
			}
		}
		
		void SalveazaCitire(CitireSenzor citire)
		{
			SQLiteCommand cmd = new SQLiteCommand("INSERT INTO citiri (senzor, data, temperatura, umiditate, stare) VALUES (@senzor, @data, @temperatura, @umiditate, @stare)", GetSqliteConnection());
			cmd.Parameters.Add(new SQLiteParameter("@senzor", citire.adresa));
			cmd.Parameters.Add(new SQLiteParameter("@data", citire.ora));
			cmd.Parameters.Add(new SQLiteParameter("@temperatura", citire.temperaturaInt));
			cmd.Parameters.Add(new SQLiteParameter("@umiditate", citire.umiditateInt));
			cmd.Parameters.Add(new SQLiteParameter("@stare", citire.stare));
			cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// One row per sensor address, replaced by the sensor's newest reading.
		/// </summary>
		void AfiseazaCitire(CitireSenzor citire)
		{
			ListViewItem item = new ListViewItem(new string[] { citire.adresa.ToString(), citire.ora.ToString("HH:mm:ss"), citire.temperatura, citire.umiditate, citire.stare });
			item.Name = citire.adresa.ToString();
			int i = lvSenzori.Items.IndexOfKey(item.Name);
			if (i >= 0)
			{
				lvSenzori.Items[i] = item;
			}
			else
			{
				lvSenzori.Items.Add(item);
			}
		}
		
		void Log(string text)
		{
			txtLog.AppendText(DateTime.Now.ToString("HH:mm:ss") + " " + text + Environment.NewLine);
		}
		
		void BtnSenzorNouClick(object sender, EventArgs e)
		{
			new frmSenzor(0, this).ShowDialog();
		}
		
		void LvSenzoriDoubleClick(object sender, EventArgs e)
		{
			if (lvSenzori.SelectedItems.Count > 0)
			{
				new frmSenzor(int.Parse(lvSenzori.SelectedItems[0].Name), this).ShowDialog();
			}
		}
		
		void BtnRapoarteClick(object sender, EventArgs e)
		{
			new frmReports(this).ShowDialog();
		}
		
		void MainFormFormClosed(object sender, FormClosedEventArgs e)
		{
			serialPort1.Close();
			if (conn != null)
			{
				conn.Close();
			}
		}
	}
}

/*
 * Exports sensor readings from the SQLite table citiri into a one-sheet .xlsx workbook built with
 * NPOI. The user picks a date range, a grouping level and an aggregate, chooses a target file with
 * BtnAlegeClick, then BtnExportaClick checks the inputs, writes a header row and calls WriteFromDB
 * to fill the data rows before saving the workbook. The database connection comes from the
 * MainForm passed to the constructor.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

using NPOI.XSSF.UserModel;

namespace TempHum
{
	/// <summary>
	/// Description of frmReports.
	/// </summary>
	public partial class frmReports : Form
	{
		/// <summary>
		/// Owner form that supplies the SQLite connection; this form never opens or closes that
		/// connection.
		/// </summary>
		MainForm mf;
		
		public frmReports(MainForm mf)
		{			
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();	
			
			this.mf = mf;
		}
		void RadioButton1CheckedChanged(object sender, EventArgs e)
		{
			
		}
		void BtnExportaClick(object sender, EventArgs e)
		{
			if (dtpDeLaData.Value > dtpPanaLaData.Value)
			{
				MessageBox.Show("\"De la data\" trebuie sa fie inainte de \"Pana la data\"","Atentie",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			
			// txtFisier is read-only, so only BtnAlegeClick can fill it.
			if (txtFisier.Text == "")
			{
				MessageBox.Show("Alegeti un fisier in care sa se realizeze exportul inainte!","Atentie",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
				return;
			}
			
			XSSFWorkbook workbook1 = new XSSFWorkbook();

			string nivel = "";
			string valori = "";
			
			if (optMaxim.Checked)
			{
				valori = "maxim";
			}
			else if (optMedie.Checked)
			{
				valori = "medie";
			}
			else if(optMinim.Checked)
			{
				valori = "minim";
			}
			
			if (optNiciuna.Checked)
			{
				nivel = "niciuna";
			}
			else if (optMinute.Checked)
			{
				nivel = "minute";
			}
			else if (optOra.Checked)
			{
				nivel = "ore";
			}
			
			// The sheet name joins both choices, e.g. "Nivel de minut" with "Medii" gives
			// "minute_medie".
			XSSFSheet sheet = (XSSFSheet) workbook1.CreateSheet(nivel + "_" + valori);
			
			XSSFRow row0 = (XSSFRow) sheet.CreateRow(0);
			
			// Column 0 stays empty; headers and data both start at column 1.
			XSSFCell cellx1 = (XSSFCell) row0.CreateCell(1);
			cellx1.SetCellValue("Senzor");
			
			XSSFCell cellx2 = (XSSFCell) row0.CreateCell(2);
			cellx2.SetCellValue("Data");
			
			XSSFCell cellx3 = (XSSFCell) row0.CreateCell(3);
			cellx3.SetCellValue("Temperatura");
			
			XSSFCell cellx4 = (XSSFCell) row0.CreateCell(4);
			cellx4.SetCellValue("Umiditate");
			
			XSSFCell cellx5 = (XSSFCell) row0.CreateCell(5);
			cellx5.SetCellValue("Stare");
			
			// Must run before Write, because the data rows go into this same sheet.
			WriteFromDB(sheet);
			
			// FileMode.Create overwrites any existing file at the chosen path.
			FileStream cout = new FileStream(txtFisier.Text, FileMode.Create);
			workbook1.Write(cout);
			cout.Close();
			
			MessageBox.Show("Export realizat!","Info",MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
		}
		
		void WriteFromDB(XSSFSheet sheet)
		{
			string sql = "";
			// With no grouping, raw rows are exported and the Minime/Maxime/Medii choice has no
			// effect.
			if (optNiciuna.Checked)
			{
				sql = "Select senzor,data,temperatura,umiditate,stare from citiri where data>=@data1 and data<=@data2";
			}
			else if (optMinute.Checked)
			{
				// Groups by a "YYYY-MM-DD HH:MM" text key plus stare and senzor, so each sensor
				// and state gets its own row per minute.
				if (optMinim.Checked)
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),min(temperatura),min(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),stare,senzor";
						
				}
				else if (optMaxim.Checked) 
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),max(temperatura),max(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),stare,senzor";
					
				}
				else if (optMedie.Checked)
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),avg(temperatura),avg(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data) || ':' || strftime('%M',data),stare,senzor";
				}
			}
			else if (optOra.Checked)
			{
				// Same as the minute level but the key stops at the hour, so readings at 14:05 and
				// 14:50 on one day share the key ending in " 14".
				if (optMinim.Checked)
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data),min(temperatura),min(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data),stare,senzor";
					
				}
				else if (optMaxim.Checked) 
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data),max(temperatura),max(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data),stare,senzor";
					
				}
				else if (optMedie.Checked)
				{
					sql = "Select senzor,date(data) || ' ' || strftime('%H',data),avg(temperatura),avg(umiditate),stare from citiri where data>=@data1 and data<=@data2 group by date(data) || ' ' || strftime('%H',data),stare,senzor";
				}
			}
			
			SQLiteCommand cmd = new SQLiteCommand(sql,mf.GetSqliteConnection());
			// The upper bound becomes 23:59:59 on the end date and the lower bound is midnight of
			// the start date, so readings from both whole end days are included.
			TimeSpan ts = new TimeSpan(23,59,59);
			DateTime to;
			to = dtpPanaLaData.Value.Date.Add(ts);
			cmd.Parameters.Add(new SQLiteParameter("@data1",dtpDeLaData.Value.Date));
			cmd.Parameters.Add(new SQLiteParameter("@data2",to));
			
			SQLiteDataReader rd = cmd.ExecuteReader();
			
			// Row 0 holds the headers, so data starts at row 1.
			int i = 1;
			while(rd.Read())
			{
				XSSFRow row1 = (XSSFRow) sheet.CreateRow(i++);
			
				XSSFCell cell1 = (XSSFCell) row1.CreateCell(1);
				// Each value is written as text, so temperatures and averages land in Excel as
				// strings, not numbers.
				cell1.SetCellValue(rd.GetValue(0).ToString());
			
				XSSFCell cell2 = (XSSFCell) row1.CreateCell(2);
				cell2.SetCellValue(rd.GetValue(1).ToString());
			
				XSSFCell cell3 = (XSSFCell) row1.CreateCell(3);
				cell3.SetCellValue(rd.GetValue(2).ToString());
			
				XSSFCell cell4 = (XSSFCell) row1.CreateCell(4);
				cell4.SetCellValue(rd.GetValue(3).ToString());
			
				XSSFCell cell5 = (XSSFCell) row1.CreateCell(5);
				cell5.SetCellValue(rd.GetValue(4).ToString());
			}
			
			rd.Close();
		}
		
		void BtnAlegeClick(object sender, EventArgs e)
		{
			SaveFileDialog fd = new SaveFileDialog();
			fd.Filter = "(*.xlsx)|*.xlsx";
			// On Cancel the previously chosen path is kept.
			if (fd.ShowDialog() == DialogResult.OK)
			{
				txtFisier.Text = fd.FileName;
			}
		}
	}
}

namespace TempHum
{
    partial class MainForm
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        	this.components = new System.ComponentModel.Container();
        	this.label1 = new System.Windows.Forms.Label();
        	this.label2 = new System.Windows.Forms.Label();
        	this.cmbPort = new System.Windows.Forms.ComboBox();
        	this.btnConectare = new System.Windows.Forms.Button();
        	this.btnSenzorNou = new System.Windows.Forms.Button();
        	this.btnRapoarte = new System.Windows.Forms.Button();
        	this.lvSenzori = new System.Windows.Forms.ListView();
        	this.colSenzor = new System.Windows.Forms.ColumnHeader();
        	this.colOra = new System.Windows.Forms.ColumnHeader();
        	this.colTemperatura = new System.Windows.Forms.ColumnHeader();
        	this.colUmiditate = new System.Windows.Forms.ColumnHeader();
        	this.colStare = new System.Windows.Forms.ColumnHeader();
        	this.txtLog = new System.Windows.Forms.TextBox();
        	this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
        	this.timer1 = new System.Windows.Forms.Timer(this.components);
        	this.SuspendLayout();
        	// 
        	// label1
        	// 
        	this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
									| System.Windows.Forms.AnchorStyles.Right)));
        	this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
        	this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label1.Location = new System.Drawing.Point(1, 0);
        	this.label1.Name = "label1";
        	this.label1.Size = new System.Drawing.Size(598, 23);
        	this.label1.TabIndex = 0;
        	this.label1.Text = "Monitorizare temperatura si umiditate";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// label2
        	// 
        	this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label2.Location = new System.Drawing.Point(12, 36);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(75, 16);
        	this.label2.TabIndex = 1;
        	this.label2.Text = "Port serial:";
        	// 
        	// cmbPort
        	// 
        	this.cmbPort.Location = new System.Drawing.Point(90, 33);
        	this.cmbPort.Name = "cmbPort";
        	this.cmbPort.Size = new System.Drawing.Size(150, 21);
        	this.cmbPort.TabIndex = 2;
        	// 
        	// btnConectare
        	// 
        	this.btnConectare.Location = new System.Drawing.Point(250, 31);
        	this.btnConectare.Name = "btnConectare";
        	this.btnConectare.Size = new System.Drawing.Size(90, 25);
        	this.btnConectare.TabIndex = 3;
        	this.btnConectare.Text = "Conectare";
        	this.btnConectare.UseVisualStyleBackColor = true;
        	this.btnConectare.Click += new System.EventHandler(this.BtnConectareClick);
        	// 
        	// btnSenzorNou
        	// 
        	this.btnSenzorNou.Location = new System.Drawing.Point(380, 31);
        	this.btnSenzorNou.Name = "btnSenzorNou";
        	this.btnSenzorNou.Size = new System.Drawing.Size(100, 25);
        	this.btnSenzorNou.TabIndex = 4;
        	this.btnSenzorNou.Text = "Senzor nou";
        	this.btnSenzorNou.UseVisualStyleBackColor = true;
        	this.btnSenzorNou.Click += new System.EventHandler(this.BtnSenzorNouClick);
        	// 
        	// btnRapoarte
        	// 
        	this.btnRapoarte.Location = new System.Drawing.Point(488, 31);
        	this.btnRapoarte.Name = "btnRapoarte";
        	this.btnRapoarte.Size = new System.Drawing.Size(100, 25);
        	this.btnRapoarte.TabIndex = 5;
        	this.btnRapoarte.Text = "Rapoarte";
        	this.btnRapoarte.UseVisualStyleBackColor = true;
        	this.btnRapoarte.Click += new System.EventHandler(this.BtnRapoarteClick);
        	// 
        	// lvSenzori
        	// 
        	this.lvSenzori.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
        			this.colSenzor,
        			this.colOra,
        			this.colTemperatura,
        			this.colUmiditate,
        			this.colStare});
        	this.lvSenzori.FullRowSelect = true;
        	this.lvSenzori.Location = new System.Drawing.Point(12, 66);
        	this.lvSenzori.MultiSelect = false;
        	this.lvSenzori.Name = "lvSenzori";
        	this.lvSenzori.Size = new System.Drawing.Size(576, 200);
        	this.lvSenzori.TabIndex = 6;
        	this.lvSenzori.UseCompatibleStateImageBehavior = false;
        	this.lvSenzori.View = System.Windows.Forms.View.Details;
        	this.lvSenzori.DoubleClick += new System.EventHandler(this.LvSenzoriDoubleClick);
        	// 
        	// colSenzor
        	// 
        	this.colSenzor.Text = "Senzor";
        	this.colSenzor.Width = 80;
        	// 
        	// colOra
        	// 
        	this.colOra.Text = "Ora";
        	this.colOra.Width = 120;
        	// 
        	// colTemperatura
        	// 
        	this.colTemperatura.Text = "Temperatura";
        	this.colTemperatura.Width = 120;
        	// 
        	// colUmiditate
        	// 
        	this.colUmiditate.Text = "Umiditate";
        	this.colUmiditate.Width = 120;
        	// 
        	// colStare
        	// 
        	this.colStare.Text = "Stare";
        	this.colStare.Width = 120;
        	// 
        	// txtLog
        	// 
        	this.txtLog.Location = new System.Drawing.Point(12, 276);
        	this.txtLog.Multiline = true;
        	this.txtLog.Name = "txtLog";
        	this.txtLog.ReadOnly = true;
        	this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        	this.txtLog.Size = new System.Drawing.Size(576, 162);
        	this.txtLog.TabIndex = 7;
        	// 
        	// serialPort1
        	// 
        	this.serialPort1.BaudRate = 9600;
        	// 
        	// timer1
        	// 
        	this.timer1.Tick += new System.EventHandler(this.Timer1Tick);
        	// 
        	// MainForm
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(600, 450);
        	this.Controls.Add(this.txtLog);
        	this.Controls.Add(this.lvSenzori);
        	this.Controls.Add(this.btnRapoarte);
        	this.Controls.Add(this.btnSenzorNou);
        	this.Controls.Add(this.btnConectare);
        	this.Controls.Add(this.cmbPort);
        	this.Controls.Add(this.label2);
        	this.Controls.Add(this.label1);
        	this.MaximizeBox = false;
        	this.Name = "MainForm";
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "TempHum";
        	this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFormFormClosed);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Timer timer1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.ColumnHeader colStare;
        private System.Windows.Forms.ColumnHeader colUmiditate;
        private System.Windows.Forms.ColumnHeader colTemperatura;
        private System.Windows.Forms.ColumnHeader colOra;
        private System.Windows.Forms.ColumnHeader colSenzor;
        private System.Windows.Forms.ListView lvSenzori;
        private System.Windows.Forms.Button btnRapoarte;
        private System.Windows.Forms.Button btnSenzorNou;
        private System.Windows.Forms.Button btnConectare;
        private System.Windows.Forms.ComboBox cmbPort;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}

namespace TempHum
{
    partial class frmReports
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
        	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
        	this.label1 = new System.Windows.Forms.Label();
        	this.dtpDeLaData = new System.Windows.Forms.DateTimePicker();
        	this.label2 = new System.Windows.Forms.Label();
        	this.dtpPanaLaData = new System.Windows.Forms.DateTimePicker();
        	this.label3 = new System.Windows.Forms.Label();
        	this.groupBox1 = new System.Windows.Forms.GroupBox();
        	this.optNiciuna = new System.Windows.Forms.RadioButton();
        	this.optOra = new System.Windows.Forms.RadioButton();
        	this.optMinute = new System.Windows.Forms.RadioButton();
        	this.groupBox2 = new System.Windows.Forms.GroupBox();
        	this.optMedie = new System.Windows.Forms.RadioButton();
        	this.optMaxim = new System.Windows.Forms.RadioButton();
        	this.optMinim = new System.Windows.Forms.RadioButton();
        	this.txtFisier = new System.Windows.Forms.TextBox();
        	this.label4 = new System.Windows.Forms.Label();
        	this.btnAlege = new System.Windows.Forms.Button();
        	this.btnExporta = new System.Windows.Forms.Button();
        	this.groupBox1.SuspendLayout();
        	this.groupBox2.SuspendLayout();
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
        	this.label1.Size = new System.Drawing.Size(326, 23);
        	this.label1.TabIndex = 0;
        	this.label1.Text = "Rapoarte - export excel";
        	this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        	// 
        	// dtpDeLaData
        	// 
        	this.dtpDeLaData.CustomFormat = "dd.MM.yyyy";
        	this.dtpDeLaData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        	this.dtpDeLaData.Location = new System.Drawing.Point(25, 54);
        	this.dtpDeLaData.Name = "dtpDeLaData";
        	this.dtpDeLaData.Size = new System.Drawing.Size(119, 20);
        	this.dtpDeLaData.TabIndex = 1;
        	// 
        	// label2
        	// 
        	this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label2.Location = new System.Drawing.Point(25, 35);
        	this.label2.Name = "label2";
        	this.label2.Size = new System.Drawing.Size(116, 16);
        	this.label2.TabIndex = 2;
        	this.label2.Text = "De la data:";
        	// 
        	// dtpPanaLaData
        	// 
        	this.dtpPanaLaData.CustomFormat = "dd.MM.yyyy";
        	this.dtpPanaLaData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        	this.dtpPanaLaData.Location = new System.Drawing.Point(170, 54);
        	this.dtpPanaLaData.Name = "dtpPanaLaData";
        	this.dtpPanaLaData.Size = new System.Drawing.Size(119, 20);
        	this.dtpPanaLaData.TabIndex = 3;
        	// 
        	// label3
        	// 
        	this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        	this.label3.Location = new System.Drawing.Point(170, 35);
        	this.label3.Name = "label3";
        	this.label3.Size = new System.Drawing.Size(116, 16);
        	this.label3.TabIndex = 4;
        	this.label3.Text = "Pana la data:";
        	// 
        	// groupBox1
        	// 
        	this.groupBox1.Controls.Add(this.optNiciuna);
        	this.groupBox1.Controls.Add(this.optOra);
        	this.groupBox1.Controls.Add(this.optMinute);
        	this.groupBox1.Location = new System.Drawing.Point(25, 90);
        	this.groupBox1.Name = "groupBox1";
        	this.groupBox1.Size = new System.Drawing.Size(126, 109);
        	this.groupBox1.TabIndex = 5;
        	this.groupBox1.TabStop = false;
        	this.groupBox1.Text = "Grupare";
        	// 
        	// optNiciuna
        	// 
        	this.optNiciuna.Location = new System.Drawing.Point(12, 19);
        	this.optNiciuna.Name = "optNiciuna";
        	this.optNiciuna.Size = new System.Drawing.Size(104, 24);
        	this.optNiciuna.TabIndex = 2;
        	this.optNiciuna.Text = "Niciuna";
        	this.optNiciuna.UseVisualStyleBackColor = true;
        	// 
        	// optOra
        	// 
        	this.optOra.Location = new System.Drawing.Point(12, 79);
        	this.optOra.Name = "optOra";
        	this.optOra.Size = new System.Drawing.Size(104, 24);
        	this.optOra.TabIndex = 1;
        	this.optOra.Text = "Nivel de ora";
        	this.optOra.UseVisualStyleBackColor = true;
        	// 
        	// optMinute
        	// 
        	this.optMinute.Checked = true;
        	this.optMinute.Location = new System.Drawing.Point(12, 49);
        	this.optMinute.Name = "optMinute";
        	this.optMinute.Size = new System.Drawing.Size(104, 24);
        	this.optMinute.TabIndex = 0;
        	this.optMinute.TabStop = true;
        	this.optMinute.Text = "Nivel de minut";
        	this.optMinute.UseVisualStyleBackColor = true;
        	// 
        	// groupBox2
        	// 
        	this.groupBox2.Controls.Add(this.optMedie);
        	this.groupBox2.Controls.Add(this.optMaxim);
        	this.groupBox2.Controls.Add(this.optMinim);
        	this.groupBox2.Location = new System.Drawing.Point(170, 90);
        	this.groupBox2.Name = "groupBox2";
        	this.groupBox2.Size = new System.Drawing.Size(127, 109);
        	this.groupBox2.TabIndex = 6;
        	this.groupBox2.TabStop = false;
        	this.groupBox2.Text = "Valori";
        	// 
        	// optMedie
        	// 
        	this.optMedie.Checked = true;
        	this.optMedie.Location = new System.Drawing.Point(12, 79);
        	this.optMedie.Name = "optMedie";
        	this.optMedie.Size = new System.Drawing.Size(104, 24);
        	this.optMedie.TabIndex = 2;
        	this.optMedie.TabStop = true;
        	this.optMedie.Text = "Medii";
        	this.optMedie.UseVisualStyleBackColor = true;
        	// 
        	// optMaxim
        	// 
        	this.optMaxim.Location = new System.Drawing.Point(12, 49);
        	this.optMaxim.Name = "optMaxim";
        	this.optMaxim.Size = new System.Drawing.Size(104, 24);
        	this.optMaxim.TabIndex = 1;
        	this.optMaxim.Text = "Maxime";
        	this.optMaxim.UseVisualStyleBackColor = true;
        	// 
        	// optMinim
        	// 
        	this.optMinim.Location = new System.Drawing.Point(12, 19);
        	this.optMinim.Name = "optMinim";
        	this.optMinim.Size = new System.Drawing.Size(104, 24);
        	this.optMinim.TabIndex = 0;
        	this.optMinim.Text = "Minime";
        	this.optMinim.UseVisualStyleBackColor = true;
        	// 
        	// txtFisier
        	// 
        	this.txtFisier.Location = new System.Drawing.Point(25, 230);
        	this.txtFisier.Name = "txtFisier";
        	this.txtFisier.ReadOnly = true;
        	this.txtFisier.Size = new System.Drawing.Size(203, 20);
        	this.txtFisier.TabIndex = 7;
        	// 
        	// label4
        	// 
        	this.label4.Location = new System.Drawing.Point(25, 204);
        	this.label4.Name = "label4";
        	this.label4.Size = new System.Drawing.Size(100, 23);
        	this.label4.TabIndex = 8;
        	this.label4.Text = "Fisier de export:";
        	// 
        	// btnAlege
        	// 
        	this.btnAlege.Location = new System.Drawing.Point(234, 230);
        	this.btnAlege.Name = "btnAlege";
        	this.btnAlege.Size = new System.Drawing.Size(75, 23);
        	this.btnAlege.TabIndex = 9;
        	this.btnAlege.Text = "Alege";
        	this.btnAlege.UseVisualStyleBackColor = true;
        	this.btnAlege.Click += new System.EventHandler(this.BtnAlegeClick);
        	// 
        	// btnExporta
        	// 
        	this.btnExporta.Location = new System.Drawing.Point(120, 259);
        	this.btnExporta.Name = "btnExporta";
        	this.btnExporta.Size = new System.Drawing.Size(75, 39);
        	this.btnExporta.TabIndex = 10;
        	this.btnExporta.Text = "Exporta";
        	this.btnExporta.UseVisualStyleBackColor = true;
        	this.btnExporta.Click += new System.EventHandler(this.BtnExportaClick);
        	// 
        	// frmReports
        	// 
        	this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        	this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        	this.ClientSize = new System.Drawing.Size(326, 310);
        	this.Controls.Add(this.btnExporta);
        	this.Controls.Add(this.btnAlege);
        	this.Controls.Add(this.txtFisier);
        	this.Controls.Add(this.label4);
        	this.Controls.Add(this.groupBox2);
        	this.Controls.Add(this.groupBox1);
        	this.Controls.Add(this.label3);
        	this.Controls.Add(this.dtpPanaLaData);
        	this.Controls.Add(this.label2);
        	this.Controls.Add(this.dtpDeLaData);
        	this.Controls.Add(this.label1);
        	this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
        	this.MaximizeBox = false;
        	this.MinimizeBox = false;
        	this.Name = "frmReports";
        	this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        	this.Text = "Reports";
        	this.groupBox1.ResumeLayout(false);
        	this.groupBox2.ResumeLayout(false);
        	this.ResumeLayout(false);
        	this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnExporta;
        private System.Windows.Forms.Button btnAlege;
        private System.Windows.Forms.TextBox txtFisier;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton optMinim;
        private System.Windows.Forms.RadioButton optMaxim;
        private System.Windows.Forms.RadioButton optMedie;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton optOra;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton optMinute;
        private System.Windows.Forms.RadioButton optNiciuna;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dtpPanaLaData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDeLaData;
        private System.Windows.Forms.Label label1;
    }
}

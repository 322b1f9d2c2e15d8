/*
 * A dialog either registers a new sensor address or reads and writes temperature or humidity
 * limits for an existing sensor, sending one tagged text command through
 * MainForm.WriteToSerialPort. The constructor picks the mode from its address argument, and
 * afterwards the code reads the mode back from whether txtAdresa is enabled. The radio-button
 * handlers switch which pair of limit boxes is editable. Both action buttons close the form after
 * sending, and Scrie sends only once every check for the current mode has passed.
 */
namespace TempHum
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSenzor : Form
    {
        private readonly int address;
        /// <summary>
        /// Owner form that every command is written through.
        /// </summary>
        private readonly MainForm mf;
        private IContainer components;

        private Label label1;
        private Label label2;
        private TextBox txtAdresa;
        private GroupBox groupBox1;
        private TextBox txtTempMax;
        private Label label4;
        private TextBox txtTempMin;
        private Label label3;
        private GroupBox grpUmiditate;
        private TextBox txtUmidMax;
        private Label label6;
        private TextBox txtUmidMin;
        private Label label5;
        private Button btnCancel;
        private Button btnScrie;
        private Button btnCiteste;
        private RadioButton optTemperatura;
        private RadioButton optUmiditate;

        public frmSenzor(int address, MainForm mf)
        {
            this.InitializeComponent();
            this.address = address;
            this.mf = mf;
            // A nonzero address fixes the sensor and enables limit editing. Humidity boxes start
            // disabled because optTemperatura is checked by default.
            if (address != 0)
            {
                this.txtAdresa.Text = address.ToString();
                this.txtAdresa.Enabled = false;
                this.txtUmidMin.Enabled = false;
                this.txtUmidMax.Enabled = false;
            }
            else
            {
                // Zero means address entry only. Every limit control and the read button are
                // disabled, so Scrie can only send the add command.
                this.txtAdresa.Enabled = true;
                this.txtUmidMax.Enabled = false;
                this.txtUmidMin.Enabled = false;
                this.txtTempMin.Enabled = false;
                this.txtTempMax.Enabled = false;
                this.optUmiditate.Enabled = false;
                this.optTemperatura.Enabled = false;
                this.btnCiteste.Enabled = false;
            }
        }

        private void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Checks run in order and each failure shows a message, focuses the offending box and
        /// returns without sending. For example, address "40" fails the 1–32 range, and so does
        /// "abc".
        /// </summary>
        private void BtnOkClick(object sender, EventArgs e)
        {
            if (!CitireSenzor.IsInteger(this.txtAdresa.Text) || int.Parse(this.txtAdresa.Text) < 1
                || int.Parse(this.txtAdresa.Text) > 32)
            {
                MessageBox.Show(
                    "Trebuie sa alegeti o valoare intre 1 si 32 pentru adresa!",
                    "Info",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                this.txtAdresa.Focus();
                return;
            }

            // A disabled address box marks limit mode, and only the limits of the checked quantity
            // are validated.
            if (!this.txtAdresa.Enabled && this.optTemperatura.Checked)
            {
                if (!CitireSenzor.IsInteger(this.txtTempMin.Text) || int.Parse(this.txtTempMin.Text) < 1
                    || int.Parse(this.txtTempMin.Text) > 100)
                {
                    MessageBox.Show(
                        "Trebuie sa alegeti o valoare intre 1 si 100 pentru temperatura minima!",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.txtTempMin.Focus();
                    return;
                }
            }

            if (!this.txtAdresa.Enabled && this.optTemperatura.Checked)
            {
                // The maximum must lie between the minimum and 100. Parsing txtTempMin here cannot
                // fail because the previous check already accepted it. Min 20 with max 20 passes,
                // while min 20 with max 10 is rejected.
                if (!CitireSenzor.IsInteger(this.txtTempMax.Text) || int.Parse(this.txtTempMax.Text) < 1
                    || int.Parse(this.txtTempMax.Text) > 100 || int.Parse(this.txtTempMax.Text) < int.Parse(this.txtTempMin.Text))
                {
                    MessageBox.Show(
                        "Trebuie sa alegeti o valoare intre temperatura minima si 100 pentru temperatura maxima!",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.txtTempMax.Focus();
                    return;
                }
            }

            if (!this.txtAdresa.Enabled && this.optUmiditate.Checked)
            {
                if (!CitireSenzor.IsInteger(this.txtUmidMin.Text) || int.Parse(this.txtUmidMin.Text) < 1
                    || int.Parse(this.txtUmidMin.Text) > 100)
                {
                    MessageBox.Show(
                        "Trebuie sa alegeti o valoare intre 1 si 100 pentru umiditatea minima!",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.txtUmidMin.Focus();
                    return;
                }
            }
            if (!this.txtAdresa.Enabled && this.optUmiditate.Checked)
            {
                if (!CitireSenzor.IsInteger(this.txtUmidMax.Text) || int.Parse(this.txtUmidMax.Text) < 1
                    || int.Parse(this.txtUmidMax.Text) > 100 || int.Parse(this.txtUmidMax.Text) < int.Parse(this.txtUmidMin.Text))
                {
                    MessageBox.Show(
                        "Trebuie sa alegeti o valoare intre umiditatea minima si 100 pentru umiditatea maxima!",
                        "Info",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    this.txtUmidMax.Focus();
                    return;
                }
            }

            // The second field of a lim command selects the quantity: 0 for humidity, 1 for
            // temperature. For example, address 5 with humidity 30–70 sends
            // "<lim>5,0,30,70</lim>".
            if (this.txtAdresa.Enabled)
            {
                // Address 7, for example, sends "<adr>add,7</adr>".
                this.mf.WriteToSerialPort("<adr>add," + this.txtAdresa.Text + "</adr>");
            }
            else if (this.optUmiditate.Checked)
            {
                this.mf.WriteToSerialPort("<lim>" + this.txtAdresa.Text + ",0," + this.txtUmidMin.Text + "," + this.txtUmidMax.Text + "</lim>");
            }
            else if (this.optTemperatura.Checked)
            {
                this.mf.WriteToSerialPort("<lim>" + this.txtAdresa.Text + ",1," + this.txtTempMin.Text + "," + this.txtTempMax.Text + "</lim>");
            }
            
            this.Close();
        }

        /// <summary>
        /// The two radio buttons sit in different group boxes, so WinForms does not uncheck one
        /// when the other is chosen; this handler does it. Unchecking optUmiditate raises its
        /// handler, which does nothing because Checked is then false.
        /// </summary>
        private void OptTemperaturaCheckedChanged(object sender, EventArgs e)
        {
            if (this.optTemperatura.Checked)
            {
                this.optUmiditate.Checked = false;
                this.txtUmidMin.Enabled = false;
                this.txtUmidMax.Enabled = false;
                this.txtTempMin.Enabled = true;
                this.txtTempMax.Enabled = true;
            }
        }

        private void OptUmiditateCheckedChanged(object sender, EventArgs e)
        {
            if (this.optUmiditate.Checked)
            {
                this.optTemperatura.Checked = false;
                this.txtUmidMin.Enabled = true;
                this.txtUmidMax.Enabled = true;
                this.txtTempMin.Enabled = false;
                this.txtTempMax.Enabled = false;
            }
        }

        /// <summary>
        /// Sends a read request "&lt;limr&gt;address,kind&lt;/limr&gt;" using the same 0/1 kind
        /// code as the write command. The Enabled checks mean nothing is sent in address-entry
        /// mode, and the form closes either way.
        /// </summary>
        private void BtnCitesteClick(object sender, EventArgs e)
        {
            if (this.optTemperatura.Enabled && this.optTemperatura.Checked)
            {
                this.mf.WriteToSerialPort("<limr>" + this.txtAdresa.Text + ",1</limr>");
            }
            else if (this.optUmiditate.Enabled && this.optUmiditate.Checked)
            {
                this.mf.WriteToSerialPort("<limr>" + this.txtAdresa.Text + ",0</limr>");
            }

            this.Close();
        }

        /// <summary>
        /// Releases designer components before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The CheckedChanged handlers are attached after optTemperatura.Checked
        /// is set, so no handler runs during construction. Enter triggers Scrie and Escape triggers
        /// Abandon through AcceptButton and CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSenzor));
            this.label1 = new Label();
            this.label2 = new Label();
            this.txtAdresa = new TextBox();
            this.groupBox1 = new GroupBox();
            this.optTemperatura = new RadioButton();
            this.txtTempMax = new TextBox();
            this.label4 = new Label();
            this.txtTempMin = new TextBox();
            this.label3 = new Label();
            this.grpUmiditate = new GroupBox();
            this.optUmiditate = new RadioButton();
            this.txtUmidMax = new TextBox();
            this.label6 = new Label();
            this.txtUmidMin = new TextBox();
            this.label5 = new Label();
            this.btnCancel = new Button();
            this.btnCiteste = new Button();
            this.btnScrie = new Button();
            this.groupBox1.SuspendLayout();
            this.grpUmiditate.SuspendLayout();
            this.SuspendLayout();
            this.label1.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.label1.BackColor = SystemColors.ActiveCaption;
            this.label1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(1, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(401, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Configurari modul senzor";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new Point(12, 36);
            this.label2.Name = "label2";
            this.label2.Size = new Size(73, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Adresa:";
            this.txtAdresa.Location = new Point(91, 36);
            this.txtAdresa.Name = "txtAdresa";
            this.txtAdresa.Size = new Size(100, 20);
            this.txtAdresa.TabIndex = 2;
            this.groupBox1.Controls.Add(this.optTemperatura);
            this.groupBox1.Controls.Add(this.txtTempMax);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTempMin);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new Point(12, 70);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(175, 108);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Temperatura";
            this.optTemperatura.Checked = true;
            this.optTemperatura.Location = new Point(6, 78);
            this.optTemperatura.Name = "optTemperatura";
            this.optTemperatura.Size = new Size(158, 24);
            this.optTemperatura.TabIndex = 4;
            this.optTemperatura.TabStop = true;
            this.optTemperatura.Text = "Scrie limite temperatura";
            this.optTemperatura.UseVisualStyleBackColor = true;
            this.optTemperatura.CheckedChanged += new EventHandler(this.OptTemperaturaCheckedChanged);
            this.txtTempMax.Location = new Point(101, 49);
            this.txtTempMax.Name = "txtTempMax";
            this.txtTempMax.Size = new Size(63, 20);
            this.txtTempMax.TabIndex = 2;
            this.label4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(6, 46);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 23);
            this.label4.TabIndex = 3;
            this.label4.Text = "Limita maxima:";
            this.txtTempMin.Location = new Point(101, 23);
            this.txtTempMin.Name = "txtTempMin";
            this.txtTempMin.Size = new Size(63, 20);
            this.txtTempMin.TabIndex = 1;
            this.label3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "Limita minima:";
            this.grpUmiditate.Controls.Add(this.optUmiditate);
            this.grpUmiditate.Controls.Add(this.txtUmidMax);
            this.grpUmiditate.Controls.Add(this.label6);
            this.grpUmiditate.Controls.Add(this.txtUmidMin);
            this.grpUmiditate.Controls.Add(this.label5);
            this.grpUmiditate.Location = new Point(213, 70);
            this.grpUmiditate.Name = "grpUmiditate";
            this.grpUmiditate.Size = new Size(175, 108);
            this.grpUmiditate.TabIndex = 4;
            this.grpUmiditate.TabStop = false;
            this.grpUmiditate.Text = "Umiditate";
            this.optUmiditate.Location = new Point(6, 78);
            this.optUmiditate.Name = "optUmiditate";
            this.optUmiditate.Size = new Size(158, 24);
            this.optUmiditate.TabIndex = 6;
            this.optUmiditate.Text = "Scrie limite umiditate";
            this.optUmiditate.UseVisualStyleBackColor = true;
            this.optUmiditate.CheckedChanged += new EventHandler(this.OptUmiditateCheckedChanged);
            this.txtUmidMax.Location = new Point(101, 49);
            this.txtUmidMax.Name = "txtUmidMax";
            this.txtUmidMax.Size = new Size(63, 20);
            this.txtUmidMax.TabIndex = 4;
            this.label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new Point(6, 46);
            this.label6.Name = "label6";
            this.label6.Size = new Size(100, 23);
            this.label6.TabIndex = 5;
            this.label6.Text = "Limita maxima:";
            this.txtUmidMin.Location = new Point(101, 20);
            this.txtUmidMin.Name = "txtUmidMin";
            this.txtUmidMin.Size = new Size(63, 20);
            this.txtUmidMin.TabIndex = 3;
            this.label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(6, 20);
            this.label5.Name = "label5";
            this.label5.Size = new Size(100, 23);
            this.label5.TabIndex = 2;
            this.label5.Text = "Limita minima:";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Image = (Image)resources.GetObject("btnCancel.Image");
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(293, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(91, 43);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Abandon";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.btnCiteste.Image = (Image)resources.GetObject("btnCiteste.Image");
            this.btnCiteste.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCiteste.Location = new Point(96, 184);
            this.btnCiteste.Name = "btnCiteste";
            this.btnCiteste.Size = new Size(91, 43);
            this.btnCiteste.TabIndex = 7;
            this.btnCiteste.Text = "Citeste";
            this.btnCiteste.TextAlign = ContentAlignment.MiddleRight;
            this.btnCiteste.UseVisualStyleBackColor = true;
            this.btnCiteste.Click += new EventHandler(this.BtnCitesteClick);
            this.btnScrie.Image = (Image)resources.GetObject("btnScrie.Image");
            this.btnScrie.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnScrie.Location = new Point(196, 184);
            this.btnScrie.Name = "btnScrie";
            this.btnScrie.Size = new Size(91, 43);
            this.btnScrie.TabIndex = 6;
            this.btnScrie.Text = "Scrie";
            this.btnScrie.TextAlign = ContentAlignment.MiddleRight;
            this.btnScrie.UseVisualStyleBackColor = true;
            this.btnScrie.Click += new EventHandler(this.BtnOkClick);
            this.AcceptButton = this.btnScrie;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(400, 240);
            this.Controls.Add(this.btnCiteste);
            this.Controls.Add(this.btnScrie);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpUmiditate);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.txtAdresa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSenzor";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Senzor";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpUmiditate.ResumeLayout(false);
            this.grpUmiditate.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

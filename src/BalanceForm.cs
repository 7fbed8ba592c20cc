/*
 * Dialog that applies a debit, credit or cash movement to one invoice. The operation type passed
 * to the constructor sets the caption and prompt on Load, and decides whether the entered amount
 * is subtracted from or added to the invoice total. The user picks an invoice through a search
 * dialog, whose selection callback loads the current total and account title. OK then runs two
 * statements built from these values plus a counter, and stores the new total back on the invoice.
 * All queries share one command object and the connection of a separately created MainForm, which
 * is opened and closed around each batch.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

    public sealed class BalanceForm : Form
    {
        /// <summary>
        /// Invoice id chosen in the search dialog; the title lookup also uses it as the account
        /// code.
        /// </summary>
        private int _FaturaNo;
        /// <summary>
        /// Operation type; only BORÇ, ALACAK, KASAYA BORÇ and KASADAN BORÇ change the caption or
        /// the arithmetic.
        /// </summary>
        private string _IslemTipi;
        private double _Kalem;
        private Button button1;
        private TextBox FaturaNo;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label TipiCari;
        private Label label7;
        private Button OK;
        private Label label8;
        private Label label9;
        private Label label10;
        private Label label11;
        private DateTimePicker Tarih;
        private Label label12;
        private TextBox Aciklama;
        private NumericTextBox Kalemi;
        private RecordSearchForm accountSearch = new RecordSearchForm();
        private MainForm mainForm = new MainForm();
        /// <summary>
        /// Reused by every query in this form; its connection comes from a MainForm instance
        /// created just for this dialog.
        /// </summary>
        private OleDbCommand Command = new OleDbCommand();
        private IContainer components = null;

        public BalanceForm(string _Tip)
        {
            _IslemTipi = _Tip;
            this.InitializeComponent();
            // Registering here lets the search dialog push the chosen id back into AccountSelected
            // while it is open.
            this.accountSearch.AddRowSelectedHandler(new RecordSearchForm.RowSelectedHandler(this.AccountSelected));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.accountSearch.ShowDialog();
        }

        private void AccountSelected(int FaturaNo)
        {
            this._FaturaNo = FaturaNo;
            string title = string.Empty;
            this.FaturaNo.Text = FaturaNo.ToString();
            this.mainForm.Connection.Open();
            try
            {
                this.Command.Connection = this.mainForm.Connection;
                // The stored total goes into label9 as #,###.00 text. OK_Click later parses that
                // text back, and also treats it as the sign that an invoice was chosen.
                this.Command.CommandText = "SELECT Tutar From Faturalar Where FaturaNo=" + this._FaturaNo + " and CariKodu<>'' and KasaKodu=0 and DepoKodu=0 and SeriNo=0 and Sinif=0";
                this.label9.Text = Convert.ToDouble(this.Command.ExecuteScalar()).ToString("#,###.00");
                this.Command.CommandText = "SELECT * FROM CariHesaplar WHERE CariKodu=" + this._FaturaNo + " and CariKodu<>'' and KasaKodu=0 and DepoKodu=0 and SeriNo=0 and Sinif=0";
                OleDbDataReader reader = this.Command.ExecuteReader();
                // If several rows match, the second column of the last row wins; if none match,
                // the title stays empty.
                while (reader.Read())
                    title = reader[1].ToString();
                this.label3.Text = title;
                reader.Close();
            }
            finally
            {
                this.mainForm.Connection.Close();
            }
        }

        private void BalanceForm_Load(object sender, EventArgs e)
        {
            if (this._IslemTipi == "BORÇ")
            {
                this.Text = "BORÇ";
                this.label7.Text = "gir bakalım borcumuz ne kadar";
            }
            if (this._IslemTipi == "KASAYA BORÇ")
            {
                this.Text = "KASAYA BORÇ";
                this.label7.Text = "gir bakalım kasaya ne kadar borçluyuz";
            }
            if (this._IslemTipi == "KASADAN BORÇ")
            {
                this.Text = "KASADAN BORÇ";
                this.label7.Text = "gir bakalım kasadan alacağımız ne kadar";
            }
            // Any other type keeps the designer caption and the Tutar prompt.
            if (!(this._IslemTipi == "ALACAK"))
                return;
            this.Text = "ALACAK";
            this.label7.Text = "gir bakalım bize ne kadar borcları var";
        }

        private void OK_Click(object sender, EventArgs e)
        {
            try
            {
                this._Kalem = double.Parse(this.Kalemi.Text);
            }
            catch
            {
                MessageBox.Show("Sayı Giriniz!!!");
                return;
            }
            // Only AccountSelected fills label9, so an empty label means no invoice has been
            // picked yet.
            if (this.label9.Text == string.Empty)
            {
                MessageBox.Show("Fatura Seçiniz!!!");
                return;
            }
            double newAmount = 0.0;
            double invoiceAmount = double.Parse(this.label9.Text);
            int counter = 0;
            // Example: a total of 1,500.00 and an amount of 200 gives 1300 for BORÇ or ALACAK and
            // 1700 for the two cash types. Any other type leaves newAmount at 0.
            if (this._IslemTipi == "BORÇ" || this._IslemTipi == "ALACAK")
                newAmount = invoiceAmount - this._Kalem;
            if (this._IslemTipi == "KASAYA BORÇ" || this._IslemTipi == "KASADAN BORÇ")
                newAmount = invoiceAmount + this._Kalem;
            // label11 first shows the raw number and is reformatted only after the database work
            // completes without an exception.
            this.label11.Text = newAmount.ToString();
            this.mainForm.Connection.Open();
            try
            {
                this.Command.Connection = this.mainForm.Connection;
                this.Command.CommandText = StringResolver.GetString(739046732) + this.label3.Text + StringResolver.GetString(739032734) + this._Kalem + StringResolver.GetString(739032734) + this.Tarih.Value.ToShortDateString() + StringResolver.GetString(739032734) + this.Aciklama.Text + StringResolver.GetString(739032734) + this._IslemTipi + StringResolver.GetString(739032734) + this._FaturaNo + StringResolver.GetString(739032826);
                this.Command.ExecuteNonQuery();
                this.Command.CommandText = "SELECT SayacNo FROM Sayac Where Sayac=1";
                // The counter read between the two statements is embedded in the second one.
                counter = Convert.ToInt32(this.Command.ExecuteScalar());
                this.Command.CommandText = StringResolver.GetString(739046653) + this._FaturaNo + StringResolver.GetString(739032734) + this.label3.Text + StringResolver.GetString(739032734) + this._IslemTipi.ToString() + StringResolver.GetString(739032734) + Convert.ToDouble(this.Kalemi.Text) + StringResolver.GetString(739032734) + this.Tarih.Value.ToShortDateString() + StringResolver.GetString(739032734) + counter + StringResolver.GetString(739032826);
                this.Command.ExecuteNonQuery();
                // OleDb binds ? placeholders by position, so the two AddWithValue calls must stay
                // in this order.
                Command.CommandText = "UPDATE Faturalar SET Tutar=? Where FaturaNo=? and CariKodu<>'' and KasaKodu=0 and DepoKodu=0 and SeriNo=0 and Sinif=0";
                this.Command.Parameters.AddWithValue("?", newAmount);
                this.Command.Parameters.AddWithValue("?", this._FaturaNo);
                this.Command.ExecuteNonQuery();
            }
            finally
            {
                // Clearing the parameters stops them from carrying over into the next use of the
                // shared command.
                this.Command.Parameters.Clear();
                this.mainForm.Connection.Close();
            }
            this.label11.Text = float.Parse(this.label11.Text).ToString("#,###.00");
            MessageBox.Show("Son Durum Olarak\r\n\r\nFiş Listesinden Bakabilirsiniz");
        }

        /// <summary>
        /// Reformats the amount text with two decimals; text that does not parse is left as typed.
        /// </summary>
        private void FormatAmount(object sender, EventArgs e)
        {
            try
            {
                this.Kalemi.Text = float.Parse(this.Kalemi.Text).ToString("#,###.00");
            }
            catch
            {
            }
        }

        private void Kalemi_TextChanged(object sender, EventArgs e)
        {
            // Changes the amount box color whenever its text is edited.
            this.Kalemi.BackColor = Color.LightGoldenrodYellow;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; wires the search button, OK, the amount box's TextChanged event and the
        /// Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (BalanceForm));
            this.button1 = new Button();
            this.FaturaNo = new TextBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.TipiCari = new Label();
            this.label7 = new Label();
            this.OK = new Button();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label10 = new Label();
            this.label11 = new Label();
            this.Tarih = new DateTimePicker();
            this.label12 = new Label();
            this.Aciklama = new TextBox();
            this.Kalemi = new NumericTextBox();
            this.SuspendLayout();
            this.button1.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.button1.ForeColor = SystemColors.MenuHighlight;
            this.button1.Location = new Point(192, 26);
            this.button1.Margin = new Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new Size(56, 27);
            this.button1.TabIndex = 0;
            this.button1.Text = "ARA";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.FaturaNo.BackColor = Color.Bisque;
            this.FaturaNo.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.FaturaNo.Location = new Point(124, 26);
            this.FaturaNo.Margin = new Padding(3, 2, 3, 2);
            this.FaturaNo.Name = "FaturaNo";
            this.FaturaNo.Size = new Size(56, 27);
            this.FaturaNo.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label1.Location = new Point(20, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(88, 20);
            this.label1.TabIndex = 2;
            this.label1.Text = "Fatura No";
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label2.Location = new Point(20, 71);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 20);
            this.label2.TabIndex = 3;
            this.label2.Text = "Unvanı :";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label3.Location = new Point(112, 71);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0, 20);
            this.label3.TabIndex = 4;
            this.TipiCari.AutoSize = true;
            this.TipiCari.BorderStyle = BorderStyle.Fixed3D;
            this.TipiCari.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.TipiCari.Location = new Point(285, 27);
            this.TipiCari.Name = "label6";
            this.TipiCari.Size = new Size(59, 22);
            this.TipiCari.TabIndex = 39;
            this.TipiCari.Text = "Tipi :";
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label7.Location = new Point(24, 171);
            this.label7.Name = "label7";
            this.label7.Size = new Size(53, 20);
            this.label7.TabIndex = 41;
            this.label7.Text = "Tutar :";
            this.OK.BackColor = Color.Blue;
            this.OK.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Bold, GraphicsUnit.Point, (byte) 162);
            this.OK.ForeColor = Color.White;
            this.OK.Location = new Point(376, 302);
            this.OK.Margin = new Padding(3, 2, 3, 2);
            this.OK.Name = "OK";
            this.OK.Size = new Size(97, 38);
            this.OK.TabIndex = 3;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = false;
            this.OK.Click += new EventHandler(this.OK_Click);
            this.label8.AutoSize = true;
            this.label8.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label8.Location = new Point(24, 133);
            this.label8.Name = "label8";
            this.label8.Size = new Size(101, 20);
            this.label8.TabIndex = 43;
            this.label8.Text = "Önceki Tutar";
            this.label9.AutoSize = true;
            this.label9.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label9.Location = new Point(156, 133);
            this.label9.Name = "label9";
            this.label9.Size = new Size(0, 20);
            this.label9.TabIndex = 44;
            this.label10.AutoSize = true;
            this.label10.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label10.Location = new Point(24, 212);
            this.label10.Name = "label10";
            this.label10.Size = new Size(106, 20);
            this.label10.TabIndex = 46;
            this.label10.Text = "Toplam Tutar";
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label11.Location = new Point(156, 212);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0, 20);
            this.label11.TabIndex = 47;
            this.Tarih.CalendarMonthBackground = SystemColors.GradientInactiveCaption;
            this.Tarih.CalendarTitleForeColor = Color.Snow;
            this.Tarih.CalendarTrailingForeColor = Color.Red;
            this.Tarih.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.Tarih.Format = DateTimePickerFormat.Short;
            this.Tarih.Location = new Point(359, 26);
            this.Tarih.Margin = new Padding(3, 2, 3, 2);
            this.Tarih.Name = "dateTimePicker1";
            this.Tarih.Size = new Size(148, 27);
            this.Tarih.TabIndex = 48;
            this.label12.AutoSize = true;
            this.label12.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.label12.Location = new Point(24, 254);
            this.label12.Name = "label1";
            this.label12.Size = new Size(82, 20);
            this.label12.TabIndex = 49;
            this.label12.Text = "Açıklama";
            this.Aciklama.BackColor = SystemColors.Menu;
            this.Aciklama.ForeColor = SystemColors.MenuText;
            this.Aciklama.Location = new Point(160, 254);
            this.Aciklama.Margin = new Padding(3, 2, 3, 2);
            this.Aciklama.Name = "Aciklama";
            this.Aciklama.Size =new Size(312, 22);
            this.Aciklama.TabIndex = 2;
            this.Kalemi.SetSpacesAllowed(false);
            this.Kalemi.BackColor = Color.Beige;
            this.Kalemi.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Regular, GraphicsUnit.Point, (byte) 162);
            this.Kalemi.Location = new Point(160, 167);
            this.Kalemi.Margin = new Padding(3, 2, 3, 2);
            this.Kalemi.Name = "numericUpDown1";
            this.Kalemi.Size = new Size(117, 27);
            this.Kalemi.TabIndex = 1;
            this.Kalemi.TextAlign = HorizontalAlignment.Right;
            this.Kalemi.TextChanged += new EventHandler(this.Kalemi_TextChanged);
            this.AutoScaleDimensions = new SizeF(8f, 16f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            this.ClientSize = new Size(523, 415);
            this.Controls.Add((Control) this.Kalemi);
            this.Controls.Add((Control) this.Aciklama);
            this.Controls.Add((Control) this.label12);
            this.Controls.Add((Control) this.Tarih);
            this.Controls.Add((Control) this.label11);
            this.Controls.Add((Control) this.label10);
            this.Controls.Add((Control) this.label9);
            this.Controls.Add((Control) this.label8);
            this.Controls.Add((Control) this.OK);
            this.Controls.Add((Control) this.label7);
            this.Controls.Add((Control) this.TipiCari);
            this.Controls.Add((Control) this.label3);
            this.Controls.Add((Control) this.label2);
            this.Controls.Add((Control) this.label1);
            this.Controls.Add((Control) this.FaturaNo);
            this.Controls.Add((Control) this.button1);
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.Icon = (Icon) componentResourceManager.GetObject("$this.Icon");
            this.Margin = new Padding(3, 2, 3, 2);
            this.Name = "KasaAlacakIslem";
            this.Text = "KasaAlacakIslem";
            this.Load += new EventHandler(this.BalanceForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

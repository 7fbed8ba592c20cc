/*
 * Shows the cari_sat sales rows for the date picked in dTer, totals them, works out paid and
 * unpaid amounts per row on demand, and prints the grid. Loading the form or changing the date
 * runs yazdir, which rebinds the grid to a fresh query and sets the headers through cizgi, then
 * satiralarıaktar, which sums Miktar × Birim_Fiyat into lblgenel. btngoster_Click adds two unbound
 * columns and fills them with one query per row, but only while cbFilitr is checked. Printing
 * resets the sayfa row cursor, and Belge_Yazdirici then draws the grid rows page by page, followed
 * by a footer built from lblgenel and lblkar.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;

public sealed class OverviewForm : Form
{
    private PrintDocument belge = new PrintDocument();
    private OleDbCommand komut = new OleDbCommand();//Veritabanına komut göndermek için
    /// <summary>
    /// Only its Connection is used here. The adapters in yazdir and datacari open and close that
    /// connection themselves, while btngoster_Click opens it explicitly.
    /// </summary>
    private MainForm mainForm=new MainForm();//Veritabanı bağlantı class halindedir
    private string sql;
    private double toplam = 0;
    private Point yazici;
    /// <summary>
    /// Index of the next grid row to print, kept across PrintPage calls so a new page resumes where
    /// the last one stopped.
    /// </summary>
    private int sayfa;
    /// <summary>
    /// Toggled once per printed row between fontr and fontb. Starting from null, the first row is
    /// regular. The value persists across pages and print jobs.
    /// </summary>
    private Font font=null;
    private Font fontr = new Font("Segoe UI", 8, FontStyle.Regular);//font atamalarımız fonttaki değeri 8 syapmamızın nedeni sayfada görünecek değer
    private Font fontb = new Font("Segoe UI", 8, FontStyle.Bold);
    private Font fontstb = new Font("Segoe UI", 10, FontStyle.Bold);
    private IContainer components = null;
    private DateTimePicker dTer;
    private Label label1;
    private DataGridView Dter_Data;
    private Button yoncizdir;
    private CheckBox cbFilitr;
    private Button btngoster;
    private Label lbOdenen;
    private Label lblkar;
    private Label lbKar;
    private Label lblgenel;

    public OverviewForm()
    {
        InitializeComponent();
        // Subscribed once here, so each Print call raises this handler once per page until
        // HasMorePages is false.
        belge.PrintPage += Belge_Yazdirici;
    }

    private void OverviewForm_Load(object sender, System.EventArgs e)
    {
        // Order matters: the total reads the rows that yazdir has just bound.
        yazdir();
        satiralarıaktar();
    }
    private void yazdir()
    {
       //Dter_Data datagridviewından bilgilerimizi transfer ederken hata almamak için önce sütunları çıkardık
      
        try
        {
            // Remove throws when the column is absent, as on the first load, and the catch lets
            // the refresh go on.
            Dter_Data.Columns.Remove("Ödenen");
            Dter_Data.Columns.Remove("Ödenmemiş");
        }
        catch (Exception ex)
        {
        }
        DataTable tablo = new DataTable();
        Dter_Data.DataSource = null;//tablo boş eklensin diye datasource u null yaptık
        sql = "Select*from cari_sat where tarih=?"; 
        OleDbDataAdapter araclı = new OleDbDataAdapter(sql, mainForm.Connection);//sql sorgumuz ve veritabanı bağlantımı, yanı sql sorgumu veritabanımda yazacak
        // OLE DB binds parameters by position, so "?" only marks the slot. The value is the
        // picker's displayed short-date text.
        araclı.SelectCommand.Parameters.AddWithValue("?", dTer.Text);

        // DataSource'a tablo ekliyoruz
        //OleDbDataAdater içerisine girdiğimiz sql sorgusunun türetilmiş halini DataGridView e aktardık
        araclı.Fill(tablo);
        Dter_Data.DataSource = tablo;


        araclı.Dispose();
        tablo.Dispose();//aldığımız değerleri datagridview ekledikten sonra adaptermizi ve tablo bilgilerimizi tekrar çıkardık geri kalan verinin toplanmaması için

        // cizgi indexes columns 0 to 5, so the query must return at least six columns.
        cizgi();
    }

    private void satiralarıaktar()
    {
        toplam = 0;
        foreach(DataGridViewRow gridsatir in Dter_Data.Rows)
        {
            // With rows (Miktar 2, Birim_Fiyat 10) and (3, 5), toplam is 20 + 15 = 35.
            toplam = toplam + Convert.ToDouble(gridsatir.Cells["Miktar"].Value) * Convert.ToDouble(gridsatir.Cells["Birim_Fiyat"].Value);//toplam değerimizi birleştirdik
        }
        // The amount follows the label's own caption, so each date shows its own total.
        lblgenel.Text=StringResolver.GetString(739043864) + "  " + toplam.ToString()+"₺"; //birleştirdiğimiz değeri label komutu ile yazdırdık
    }

    private void cbFilitr_CheckedChanged(object sender, EventArgs e)
    {
       
            // Both branches run the same query, and neither recomputes lblgenel. The checkbox
            // state also gates btngoster_Click.
            if (cbFilitr.Checked)
            {
                datacari();
            }
            else yazdir();//datetimepickerdan değer aldık


    }

    private void datacari()
    {
        DataTable tablo = new DataTable();
        Dter_Data.DataSource = null;
        sql = "Select*from cari_sat where tarih=?";
        OleDbDataAdapter araclı = new OleDbDataAdapter(sql, mainForm.Connection);
        araclı.SelectCommand.Parameters.AddWithValue("?", dTer.Text);

        // DataSource'a tablo ekliyoruz
        araclı.Fill(tablo);
        Dter_Data.DataSource = tablo;


        araclı.Dispose();
        tablo.Dispose();

        cizgi();
    }
    private void dTer_ValueChanged(object sender, EventArgs e)
    {
        yazdir();//dter_Data datagridviewına değerleri attık
        satiralarıaktar();
    }

    private void btngoster_Click(object sender, EventArgs e)//kar ve ödenmeyen miktarı
    {
        if (cbFilitr.Checked)
        {
            double kar = 0;
            // A cell is found by the first column of its name, so a second column of the same name
            // would stay empty.
            if (!Dter_Data.Columns.Contains("Ödenen")) Dter_Data.Columns.Add("Ödenen", "Ödenenler");
            if (!Dter_Data.Columns.Contains("Ödenmemiş")) Dter_Data.Columns.Add("Ödenmemiş", "Ödenmemiş");
            
            // This local command shadows the komut field, and it is reused for every row with its
            // parameters cleared each time.
            OleDbCommand komut = new OleDbCommand();
            // The connection is opened once for all the per-row queries and closed after the loop,
            // also when a row fails.
            mainForm.Connection.Open();
            komut.Connection=mainForm.Connection;
           
            try
            {
                foreach(DataGridViewRow row in Dter_Data.Rows) {
                    // Column 1 is the product name, and its text is used as the Urunadı match value.
                    string emirsatir = row.Cells[1].Value.ToString();//cells[1] i sorgumuz ile verdim ve emirsatir içerisine attım

                    // The sum covers every cari_sat row with this product name, not only the rows
                    // of the picked date.
                    komut.CommandText = " select Sum(Ödenen) from Cari_sat where Cari_sat.Urunadı = ?";
                    komut.Parameters.Clear();
                    komut.Parameters.AddWithValue("?", emirsatir);
                
                    // A product with no paid amount gives no sum, which counts as nothing paid.
                    object odenen = komut.ExecuteScalar();
                    row.Cells["Ödenen"].Value = odenen == DBNull.Value ? 0 : Convert.ToDouble(odenen);
                    // For example, Miktar 3, Birim_Fiyat 10 and a paid sum of 4 give 3 × (10 − 4)
                    // = 18.
                    row.Cells["Ödenmemiş"].Value =Convert.ToDouble(row.Cells["Miktar"].Value)*(Convert.ToDouble(row.Cells["Birim_Fiyat"].Value) - Convert.ToDouble(row.Cells["Ödenen"].Value));
                    toplam = toplam+Convert.ToDouble(row.Cells["Miktar"].Value) * Convert.ToDouble(row.Cells["Birim_Fiyat"].Value);
                    kar = kar + Convert.ToDouble(row.Cells["Ödenmemiş"].Value);

                    lbOdenen.Text = "Ödenen-";
                    lbKar.Text ="Özet-";
                    // Rewritten on each row, so the label ends with the sum over all rows. With no
                    // rows, the labels keep their old text.
                    lblkar.Text=kar.ToString()+"₺";
                }
            }
            finally
            {
                mainForm.Connection.Close();
            }
        }
        else MessageBox.Show(StringResolver.GetString(739044238), StringResolver.GetString(739044107), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void cizgi()
    {
        // Header names here replace the database column names only on screen. Code elsewhere still
        // looks cells up by the original names, such as "Miktar".
        Dter_Data.Columns[1].Width = 200;
        Dter_Data.Columns[4].Width = 200;
        Dter_Data.Columns[0].HeaderText = "Cari Adı";
        Dter_Data.Columns[1].HeaderText = "Ürün Adı";
        Dter_Data.Columns[2].HeaderText = "Miktar";
        Dter_Data.Columns[3].HeaderText = "Birim Fiyat";
        Dter_Data.Columns[4].HeaderText = "Ödenen";
        Dter_Data.Columns[5].HeaderText = "Ödenmemiş";

    }

    private void yoncizdir_Click(object sender, EventArgs e)
    {
        // Without this reset, a second print would start after the last row and print only headers
        // and the footer.
        sayfa = 0;
        PrintDialog dialog=new PrintDialog();
        dialog.Document = belge;
        if (dialog.ShowDialog() == DialogResult.OK)//print diyalogla bağlantısını sağladık
            belge.Print();
    }

    private void Belge_Yazdirici(object sender, PrintPageEventArgs e)
    {
        System.Drawing.Brush firca = Brushes.Black;
        // Rows stop at the bottom margin, where the printable area of the page ends.
        int yax = e.MarginBounds.Bottom;
        //x ekseni
        yazici.X = 30;
        yazici.Y = 30;
        // Header cells sit at X 30, 230, 330, 430, 630, 710 and 790 on the row at Y 30.
        e.Graphics.DrawString("Ürün Adı",fontstb, firca, yazici);
        yazici.X+= 200;
        e.Graphics.DrawString(StringResolver.GetString(739044202), fontstb, firca, yazici);
        yazici.X += 100;
        e.Graphics.DrawString(StringResolver.GetString(739027612), fontstb, firca, yazici);
        yazici.X += 100;
        e.Graphics.DrawString("Ödenen", fontstb, firca, yazici);
        yazici.X += 200;
        e.Graphics.DrawString("Ödenmemiş", fontstb, firca, yazici);
        yazici.X += 80;
        e.Graphics.DrawString("Ödenenler", fontstb, firca, yazici);
        yazici.X += 80;
        e.Graphics.DrawString(StringResolver.GetString(739044169), fontstb, firca, yazici);
        // y ekseni
        yazici.X = 30;
        yazici.Y = 60;

        // while div  döngüsü
        while (yazici.Y < yax && sayfa < Dter_Data.RowCount)
        {
            if (font != fontr) font = fontr; else font = fontb ;
            e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[1].Value.ToString(), font, firca, yazici);
            yazici.X += 250;
            e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[2].Value.ToString(), font, firca, yazici);
            yazici.X += 80;
            e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[3].Value.ToString(), font, firca, yazici);
            yazici.X += 80;
            e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[4].FormattedValue.ToString(), font, firca, yazici);
            yazici.X += 200;
            e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[5].FormattedValue.ToString(), font, firca, yazici);
            // Cells 6 and 7 exist only after btngoster_Click has added its columns. Otherwise the
            // index throws and the catch skips them.
            try
            {
                yazici.X += 80;
                e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[6].FormattedValue.ToString(), font, firca, yazici);
                yazici.X += 80;
                e.Graphics.DrawString(Dter_Data.Rows[sayfa].Cells[7].FormattedValue.ToString(), font, firca, yazici);
            }
            catch
            {

            }
            yazici.Y += 25;
            yazici.X = 30;
            sayfa++;
            // When Y reaches the bottom margin the loop ends and another PrintPage call resumes from
            // sayfa.
            e.HasMorePages = yazici.Y >= yax;
        }
        //yakuşlama
        yazici.X = 50;
        // The footer starts at the Y just after the last printed row.
        e.Graphics.DrawString("Arabakanatı Kasaba UTM", fontr, firca, yazici);
        yazici.Y += 25;
        e.Graphics.DrawString(lblgenel.Text, fontstb, firca, yazici);
        yazici.Y += 25;
        e.Graphics.DrawString("Bugünlük Kar: " + lblkar.Text, fontb, firca, yazici);
        // The footer can push Y past the bottom margin and request one more page. That page prints
        // only headers and the footer again, since sayfa is already at RowCount.
        e.HasMorePages = yazici.Y >= yax;

    }

    protected override void Dispose(bool disposing)
    {
        // Disposes only the designer container. The fonts and the PrintDocument held in fields are
        // not part of it.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds and places the controls and wires the Load, ValueChanged, CheckedChanged and Click
    /// handlers. The grid is read-only with AllowUserToAddRows off, so Rows holds only data rows
    /// and the loops never meet an empty new-row placeholder.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(OverviewForm));
        this.dTer = new DateTimePicker();
        this.label1 = new Label();
        this.Dter_Data = new DataGridView();
        this.yoncizdir = new Button();
        this.cbFilitr = new CheckBox();
        this.btngoster = new Button();
        this.lbOdenen = new Label();
        this.lblkar = new Label();
        this.lbKar = new Label();
        this.lblgenel = new Label();
        ((ISupportInitialize)(this.Dter_Data)).BeginInit();
        this.SuspendLayout();
        // 
        // dTer
        // 
        this.dTer.Format = DateTimePickerFormat.Short;
        this.dTer.Location = new Point(120, 15);
        this.dTer.Margin = new Padding(4);
        this.dTer.Name = StringResolver.GetString(739031651);
        this.dTer.Size = new Size(125, 22);
        this.dTer.TabIndex = 0;
        this.dTer.ValueChanged += new EventHandler(this.dTer_ValueChanged);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Location = new Point(57, 20);
        this.label1.Margin = new Padding(4, 0, 4, 0);
        this.label1.Name = StringResolver.GetString(739032024);
        this.label1.Size = new Size(41, 17);
        this.label1.TabIndex = 1;
        this.label1.Text = StringResolver.GetString(739024797);
        // 
        // Dter_Data
        // 
        this.Dter_Data.AllowUserToAddRows = false;
        this.Dter_Data.AllowUserToDeleteRows = false;
        this.Dter_Data.BackgroundColor = Color.LightCyan;
        this.Dter_Data.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.Dter_Data.Location = new Point(51, 82);
        this.Dter_Data.Margin = new Padding(4);
        this.Dter_Data.Name = StringResolver.GetString(739031885);
        this.Dter_Data.ReadOnly = true;
        this.Dter_Data.RowTemplate.Height = 24;
        this.Dter_Data.Size = new Size(1197, 633);
        this.Dter_Data.TabIndex = 2;
        // 
        // yoncizdir
        // 
        this.yoncizdir.Image = ((Image)(resources.GetObject(StringResolver.GetString(739027533))));
        this.yoncizdir.ImageAlign = ContentAlignment.MiddleLeft;
        this.yoncizdir.Location = new Point(1152, 20);
        this.yoncizdir.Margin = new Padding(4);
        this.yoncizdir.Name = StringResolver.GetString(739032429);
        this.yoncizdir.Size = new Size(96, 34);
        this.yoncizdir.TabIndex = 3;
        this.yoncizdir.Text = StringResolver.GetString(739027269);
        this.yoncizdir.TextAlign = ContentAlignment.MiddleRight;
        this.yoncizdir.UseVisualStyleBackColor = true;
        this.yoncizdir.Click += new EventHandler(this.yoncizdir_Click);
        // 
        // cbFilitr
        // 
        this.cbFilitr.AutoSize = true;
        this.cbFilitr.Location = new Point(352, 40);
        this.cbFilitr.Margin = new Padding(4);
        this.cbFilitr.Name = StringResolver.GetString(739018415);
        this.cbFilitr.Size = new Size(184, 21);
        this.cbFilitr.TabIndex = 4;
        this.cbFilitr.Text = StringResolver.GetString(739043972);
        this.cbFilitr.UseVisualStyleBackColor = true;
        this.cbFilitr.CheckedChanged += new EventHandler(this.cbFilitr_CheckedChanged);
        // 
        // btngoster
        // 
        this.btngoster.Location = new Point(557, 33);
        this.btngoster.Margin = new Padding(4);
        this.btngoster.Name = StringResolver.GetString(739032326);
        this.btngoster.Size = new Size(100, 28);
        this.btngoster.TabIndex = 5;
        this.btngoster.Text = StringResolver.GetString(739044045);
        this.btngoster.UseVisualStyleBackColor = true;
        this.btngoster.Click += new EventHandler(this.btngoster_Click);
        // 
        // lbOdenen
        // 
        this.lbOdenen.AutoSize = true;
        this.lbOdenen.Location = new Point(700, 39);
        this.lbOdenen.Margin = new Padding(4, 0, 4, 0);
        this.lbOdenen.Name = StringResolver.GetString(739032057);
        this.lbOdenen.Size = new Size(0, 17);
        this.lbOdenen.TabIndex = 6;
        // 
        // lblkar
        // 
        this.lblkar.AutoSize = true;
        this.lblkar.Font = new Font(StringResolver.GetString(739032347), 9F, FontStyle.Bold | FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
        this.lblkar.Location = new Point(754, 36);
        this.lblkar.Margin = new Padding(4, 0, 4, 0);
        this.lblkar.Name = StringResolver.GetString(739031969);
        this.lblkar.Size = new Size(0, 18);
        this.lblkar.TabIndex = 7;
        // 
        // lbKar
        // 
        this.lbKar.AutoSize = true;
        this.lbKar.Location = new Point(825, 39);
        this.lbKar.Margin = new Padding(4, 0, 4, 0);
        this.lbKar.Name = StringResolver.GetString(739032135);
        this.lbKar.Size = new Size(0, 17);
        this.lbKar.TabIndex = 8;
        // 
        // lblgenel
        // 
        this.lblgenel.AutoSize = true;
        this.lblgenel.Location = new Point(352, 11);
        this.lblgenel.Name = StringResolver.GetString(739043886);
        this.lblgenel.Size = new Size(45, 17);
        this.lblgenel.TabIndex = 9;
        this.lblgenel.Text = StringResolver.GetString(739043864);
        // 
        // OverviewForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = Color.Azure;
        this.ClientSize = new Size(1289, 753);
        this.Controls.Add(this.lblgenel);
        this.Controls.Add(this.lbKar);
        this.Controls.Add(this.lblkar);
        this.Controls.Add(this.lbOdenen);
        this.Controls.Add(this.btngoster);
        this.Controls.Add(this.cbFilitr);
        this.Controls.Add(this.yoncizdir);
        this.Controls.Add(this.Dter_Data);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.dTer);
        this.Icon = ((Icon)(resources.GetObject(StringResolver.GetString(739031820))));
        this.Margin = new Padding(4);
        this.Name = StringResolver.GetString(739043861);
        this.Text = StringResolver.GetString(739043847);
        this.Load += new EventHandler(this.OverviewForm_Load);
        ((ISupportInitialize)(this.Dter_Data)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

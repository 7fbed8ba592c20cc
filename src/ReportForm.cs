/*
 * Shows the tbl rows dated within the picked range in a grid, sums column 4 by the category text
 * in column 3 into the totals labels, and prints the rows with those totals. ShowButton_Click
 * fills the grid, then calls CalculateTotals. PrintButton_Click resets rowIndex and starts
 * printing. PrintDocument_PrintPage then runs once per page, carrying rowIndex, printPosition and
 * rowFont across pages, and copies the summary figures from the labels' text.
 */
using System;using System.Windows.Forms;using System.Data.OleDb;using System.Drawing;using System.Collections;using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Data;

public sealed partial class ReportForm : Form
{
    MainForm mainForm = new MainForm();
    string query;
    PrintDocument printDocument = new PrintDocument();
    Point printPosition;
    /// <summary>
    /// Index of the next grid row to print; it is kept between PrintPage calls so each page resumes
    /// where the last one stopped.
    /// </summary>
    int rowIndex;
	Font rowFont;
    Font regularFont = new Font("Arial", 8, FontStyle.Regular);
    Font boldFont = new Font("Arial", 8, FontStyle.Bold);
    Font headerFont = new Font("Arial", 10, FontStyle.Bold);
    
    public ReportForm()
    {
        InitializeComponent();
        // The document is created once, so every print reuses this handler.
        printDocument.PrintPage += this.PrintDocument_PrintPage;
    }
  
     void ShowButton_Click(object sender, EventArgs e)
     {
         DataSet dataSet = new DataSet();

         // The ? markers are positional: OleDb binds parameters in the order they are added, not
         // by name, so @start must be added before @end.
         query = "select * from tbl where tarih between ? and ? order by tarih";
         OleDbDataAdapter adapter = new OleDbDataAdapter(query, mainForm.Connection);
         // .Date drops the time of day, so both bounds are at midnight.
         adapter.SelectCommand.Parameters.Add("@start", OleDbType.Date).Value = startDatePicker.Value.Date;
         adapter.SelectCommand.Parameters.Add("@end", OleDbType.Date).Value = endDatePicker.Value.Date;

         adapter.Fill(dataSet);
         dataGridView.DataSource = dataSet.Tables[0];
         // These indices assume tbl has at least ten columns; columns 2, 3, 4 and 6 stay visible,
         // which are the ones PrintPage and CalculateTotals read.
         dataGridView.Columns[0].Visible = false;
         dataGridView.Columns[1].Visible = false;         
         dataGridView.Columns[5].Visible = false;
         dataGridView.Columns[7].Visible = false;
         dataGridView.Columns[8].Visible = false;
         dataGridView.Columns[9].Visible = false;


         this.dataGridView.Columns[2].HeaderText = "Açıklama";
         this.dataGridView.Columns[2].Width = 200;
         this.dataGridView.Columns[3].HeaderText = "Kategori";
         this.dataGridView.Columns[3].Width = 120;
         this.dataGridView.Columns[4].HeaderText = "Miktar";
         this.dataGridView.Columns[6].HeaderText = "Tutar";

        adapter.Dispose();
        CalculateTotals();

     }

     void ReportForm_Load(object sender, EventArgs e)
     {
         
         
    }

    void CalculateTotals()
    {
        double cashSales = 0, bankWithdrawn = 0, chequesReceived = 0, chequesSpent = 0, bankSales = 0;

        foreach (DataGridViewRow row in dataGridView.Rows)
        {
            if (row.Cells[1].Value != null)
            {
                // Rows with a null column 1 are skipped. Each remaining row adds its column 4
                // value to at most one total, chosen by an exact match on its column 3 text; any
                // other category adds nothing. For example, a "Bankadan Çekilen" row with 250
                // raises bankWithdrawn by 250.
                if (row.Cells[3].Value.ToString() == "Kasa Satış Geliri") cashSales += Convert.ToDouble(row.Cells[4].Value);
                if (row.Cells[3].Value.ToString() == "Alınan Çek") chequesReceived += Convert.ToDouble(row.Cells[4].Value);
                if (row.Cells[3].Value.ToString() == "Harcanan Çek") chequesSpent += Convert.ToDouble(row.Cells[4].Value);
                if (row.Cells[3].Value.ToString() == "Bankadan Çekilen") bankWithdrawn += Convert.ToDouble(row.Cells[4].Value);
                if (row.Cells[3].Value.ToString() == "Bankadan Satış Geliri") bankSales += Convert.ToDouble(row.Cells[4].Value);
            }
        }
        // PrintPage prints these label texts, so changing which total goes to which label also
        // changes the printout.
        bankTotalValueLabel.Text = chequesSpent.ToString("N2");
        expensesValueLabel.Text = bankWithdrawn.ToString("N2");
        cashSalesValueLabel.Text = cashSales.ToString("N2");
        cashWithdrawnValueLabel.Text = chequesReceived.ToString("N2");
        // Example: cashSales 1000, chequesReceived 200, bankSales 500 gives 1300.
        netBankValueLabel.Text = (cashSales - chequesReceived + bankSales).ToString("N2");
        // With the example figures, this is bankWithdrawn 300 minus chequesSpent 100, giving 200.
        cashInValueLabel.Text = (bankWithdrawn - chequesSpent).ToString("N2");
        bankSalesValueLabel.Text = bankSales.ToString("N2");
        // Continuing the example with bankWithdrawn 300 and chequesSpent 100: 1300 - 300 + 100 = 1100.
        cashBalanceValueLabel.Text = (cashSales - chequesReceived + bankSales - bankWithdrawn + chequesSpent).ToString("N2");

    }

    void RefreshTotals(object sender, EventArgs e)
    {
        CalculateTotals();
    }

    void PrintButton_Click(object sender, EventArgs e)
    {
        // Without this reset, a second print would start after the rows that were already printed.
        rowIndex = 0;
        PrintDialog print = new PrintDialog();
        print.Document = printDocument;
        if (print.ShowDialog() == DialogResult.OK) printDocument.Print();
    }

     void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
        Brush brush = Brushes.Black;

        // Rows stop five lines above the bottom margin, which leaves room for the five summary
        // lines drawn below them.
        int height = e.MarginBounds.Bottom - 125;

        printPosition.X = 30;
        printPosition.Y = 30;
        e.Graphics.DrawString("Açıklama", headerFont, brush, printPosition);
        printPosition.X = printPosition.X + 250;
        e.Graphics.DrawString("Kategori", headerFont, brush, printPosition);
        printPosition.X = printPosition.X + 100;
        e.Graphics.DrawString("Miktar", headerFont, brush, printPosition);
        printPosition.X = printPosition.X + 100;
        e.Graphics.DrawString("Tutar", headerFont, brush, printPosition);

        printPosition.X = 30;
        printPosition.Y = 60;

        // The loop stops when the page is full or every row is printed. With a bottom margin of
        // 1000, height is 875, and rows print at Y 60, 85, …, 860, which is 33 rows, before Y
        // reaches 885 and more pages are requested.
        while (printPosition.Y < height && rowIndex < dataGridView.RowCount)
        {

            // rowFont starts out null, so the first row uses regularFont. Later rows alternate,
            // and because rowFont is a field, the pattern carries over to later pages.
            if (rowFont != regularFont) rowFont = regularFont;
            else rowFont = boldFont;


            e.Graphics.DrawString(dataGridView.Rows[rowIndex].Cells[2].Value.ToString(), rowFont, brush, printPosition);
            printPosition.X = printPosition.X + 250;
            e.Graphics.DrawString(dataGridView.Rows[rowIndex].Cells[3].Value.ToString(), rowFont, brush, printPosition);
            printPosition.X = printPosition.X + 100;
            e.Graphics.DrawString(dataGridView.Rows[rowIndex].Cells[4].Value.ToString(), rowFont, brush, printPosition);
            printPosition.X = printPosition.X + 100;
            e.Graphics.DrawString(dataGridView.Rows[rowIndex].Cells[6].FormattedValue.ToString(), rowFont, brush, printPosition);

            printPosition.Y = printPosition.Y + 25;
            printPosition.X = 30;
            rowIndex++;
            e.HasMorePages = (printPosition.Y >= height);
        }

        // The summary follows the rows on every page call: a left block at X 50/150 and a right
        // block at X 250/350.
        printPosition.X = 50;

        e.Graphics.DrawString("Toplam Satışlar", regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        e.Graphics.DrawString("Nakit Satışlar", regularFont, brush, printPosition);
        printPosition.X = 150;
        e.Graphics.DrawString(cashSalesValueLabel.Text, regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        printPosition.X = 50;
        e.Graphics.DrawString("Kasadan Çekilen", regularFont, brush, printPosition);
        printPosition.X = 150;
        e.Graphics.DrawString(cashWithdrawnValueLabel.Text, regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        printPosition.X = 50;
        e.Graphics.DrawString("Banka Satış Geliri", regularFont, brush, printPosition);
        printPosition.X = 150;
        e.Graphics.DrawString(bankSalesValueLabel.Text, regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        printPosition.X = 50;
        e.Graphics.DrawString("Kasa Net Nakit", boldFont, brush, printPosition);
        printPosition.X = 150;
        e.Graphics.DrawString(netBankValueLabel.Text, boldFont, brush, printPosition);
        // Moving up 50 puts the right block's first line level with "Kasadan Çekilen".
        printPosition.Y = printPosition.Y - 50;
        printPosition.X = 250;
        e.Graphics.DrawString("Toplam Giderler", regularFont, brush, printPosition);
        printPosition.X = 350;
        e.Graphics.DrawString(expensesValueLabel.Text, regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        printPosition.X = 250;
        e.Graphics.DrawString("Bankadaki Toplam", regularFont, brush, printPosition);
        printPosition.X = 350;
        e.Graphics.DrawString(bankTotalValueLabel.Text, regularFont, brush, printPosition);
        printPosition.Y = printPosition.Y + 25;
        printPosition.X = 250;
        e.Graphics.DrawString("Banka Net Bakiye", boldFont, brush, printPosition);
        printPosition.X = 350;
        e.Graphics.DrawString(cashInValueLabel.Text, boldFont, brush, printPosition);
        // This is taken from the last summary line, 100 below where the rows ended, and replaces
        // the value set in the loop. For example, rows ending at Y 785 with height 875 give 885,
        // so another page is requested.
        e.HasMorePages = printPosition.Y >= height;
    }
}

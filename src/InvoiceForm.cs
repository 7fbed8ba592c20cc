/*
 * Edits one invoice in a grid, keeps stock quantities and the account balance in step with it
 * through an OLE DB connection, and prints it at positions read from a layout table. Picking an
 * account (LoadInvoice) or a stock (SetItemCode, LoadStock) fills the header and the current row,
 * and every row addition reruns CalculateTotals, which fills each row's net and total cells and
 * the three total labels. Save on a new invoice (invoiceId -1) writes the header, then SaveRows
 * and then SaveMovement; on a stored invoice RevertInvoice first undoes its rows, stock changes
 * and balance, and Save then runs again as a new invoice. Printing loads layout coordinates into
 * fields, and PrintDocument_PrintPage draws from the form's controls page by page, resuming at
 * printRowIndex.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

public sealed partial class InvoiceForm : Form
{
    /// <summary>
    /// Holds -1 while the invoice is unsaved; Save replaces it with the id read back after the
    /// header insert, and RevertInvoice sets it back to -1.
    /// </summary>
    private int invoiceId;
    /// <summary>
    /// Compared against four resolver strings throughout; they form two pairs that move stock and
    /// balance in opposite directions.
    /// </summary>
    private string invoiceType;
    /// <summary>
    /// Set only by LoadInvoice from the account record; LoadStock uses it to choose which price
    /// column fills cell 4.
    /// </summary>
    private string priceLevel;
    /// <summary>
    /// Account balance before this invoice: LoadInvoice reads it, RevertInvoice replaces it with
    /// the balance after undoing the stored invoice, and SaveMovement adds or subtracts the grand
    /// total from it.
    /// </summary>
    private double previousBalance;
    public double GrandTotal;
    /// <summary>
    /// Position in quantities that runs parallel to the foreach over stockNos in RevertInvoice;
    /// reset to 0 at its end so the next revert starts at the first entry.
    /// </summary>
    private int stockIndex;
    /// <summary>
    /// Grand total as last written to the database, set by Save and by InvoiceForm_Load;
    /// RevertInvoice backs exactly this amount out of the balance.
    /// </summary>
    private double savedTotal;
    private double currentBalance;
    /// <summary>
    /// This and the coordinate fields below stay 0 until PrintButton_Click reads a layout record,
    /// and PrintDocument_PrintPage reads them to place each value.
    /// </summary>
    private int accountNameX;
    private int accountNameY;
    private int infoX;
    private int infoY;
    private int detail2X;
    private int detail2Y;
    private int detail1X;
    private int detail1Y;
    private int contactX;
    private int contactY;
    private int taxNoX;
    private int taxNoY;
    private int dateX;
    private int dateY;
    private int timeX;
    private int timeY;
    private int stockNoX;
    private int stockNameX;
    private int quantityX;
    private int unitPriceX;
    private int priceX;
    private int discountX;
    private int vatRateX;
    private int valueX;
    private int netX;
    private int totalX;
    /// <summary>
    /// Y of the first item row; column captions go 30 units above it and each further row 25 units
    /// lower.
    /// </summary>
    private int rowsY;
    private int wordsX;
    private int wordsY;
    private int oldBalanceX;
    private int oldBalanceY;
    private int newBalanceX;
    private int newBalanceY;
    private int subtotalX;
    private int subtotalY;
    private int taxAmountX;
    private int taxAmountY;
    private int grandTotalX;
    private int grandTotalY;
    private int invoiceNoX;
    private int invoiceNoY;
    private int dueDateX;
    private int dueDateY;
    /// <summary>
    /// Single point reused for every DrawString call; its X and Y are set just before each draw.
    /// </summary>
    private Point printPoint;
    private Point headerPoint;
    /// <summary>
    /// Next grid row to print; kept as a field so a second PrintPage call resumes where the
    /// previous page stopped.
    /// </summary>
    private int printRowIndex;
    PrintDocument printDocument = new PrintDocument();
    /// <summary>
    /// Its row selection calls LoadInvoice through the handler registered in the constructor.
    /// </summary>
    RecordSearchForm accountSearch = new RecordSearchForm();
    /// <summary>
    /// Used only for its Connection; each database method opens and closes that connection itself,
    /// so no method may be called while another holds it open.
    /// </summary>
    MainForm mainForm = new MainForm();
    SearchForm stockSearch = new SearchForm();
    /// <summary>
    /// Shared by LoadInvoice and InvoiceForm_Load; Fill appends rows, so it is cleared after each
    /// use to keep Rows[0] pointing at the latest fetched record.
    /// </summary>
    DataTable tablo = new DataTable();
    /// <summary>
    /// Filled together with quantities by RevertInvoice, entry for entry, and both are cleared at
    /// its end.
    /// </summary>
    ArrayList stockNos = new ArrayList();
    ArrayList quantities = new ArrayList();
    /// <summary>
    /// One command object reused for every query; methods reassign its Connection, and SaveMovement
    /// relies on the one SaveRows set just before it.
    /// </summary>
    OleDbCommand komut = new OleDbCommand();
    Font printFont = new Font(StringResolver.GetString(739027788), 11f);

    /// <summary>
    /// An id of -1 opens a blank invoice; any other id loads that stored invoice in
    /// InvoiceForm_Load. The two search dialogs report back through LoadInvoice and SetItemCode,
    /// and printing draws through PrintDocument_PrintPage.
    /// </summary>
    public InvoiceForm(int id, string faturaturu)
    {
        InitializeComponent();
        accountSearch.AddRowSelectedHandler(new RecordSearchForm.RowSelectedHandler(LoadInvoice));
        stockSearch.AddFoundHandler(new SearchForm.SearchCallback(SetItemCode));
        printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
        invoiceId = id;
        invoiceType = faturaturu;
    }
    /// <summary>
    /// Modal; choosing a row in the dialog calls LoadInvoice before ShowDialog returns.
    /// </summary>
    private void SelectAccountButton_Click(object sender, EventArgs e)
    {
        accountSearch.ShowDialog();
    }
    /// <summary>
    /// Fills the account fields from the record with this id and reads the balance that
    /// SaveMovement later adjusts. Rows[0] throws IndexOutOfRangeException when the query returns
    /// no record.
    /// </summary>
    public void LoadInvoice(int accountId)
    {
        // Setting the text raises AccountCodeBox_TextChanged, which recolours the box.
        accountCodeBox.Text = accountId.ToString();
        mainForm.Connection.Open();
        komut.Connection = mainForm.Connection;
        komut.CommandText = StringResolver.GetString(739032971) + accountId + StringResolver.GetString(739033046);
        previousBalance = Convert.ToDouble(komut.ExecuteScalar());
        string masterq = StringResolver.GetString(739033038) + accountId + StringResolver.GetString(739033046);
        OleDbDataAdapter da = new OleDbDataAdapter(masterq, mainForm.Connection);
        da.Fill(tablo);
        DataRow dr = tablo.Rows[0];
        accountNameLabel.Text = dr[1].ToString();
        addressLabel.Text = dr[StringResolver.GetString(739022506)].ToString();
        phoneLabel.Text = dr[StringResolver.GetString(739022497)].ToString();
        taxNoLabel.Text = dr[StringResolver.GetString(739022492)].ToString();
        infoBox.Text = dr[StringResolver.GetString(739022478)].ToString();
        detailLabel1.Text = dr[StringResolver.GetString(739022586)].ToString();
        detailLabel2.Text = dr[StringResolver.GetString(739022579)].ToString();
        contactLabel.Text = dr[StringResolver.GetString(739022574)].ToString();
        // Read from the column that has the same resolver string as priceColumn's Name; LoadStock
        // compares it with four level names.
        priceLevel = dr[StringResolver.GetString(739027321)].ToString();
        mainForm.Connection.Close();
        da.Dispose();
        // Without Clear the next Fill would append, and Rows[0] would still be this account's
        // record.
        tablo.Clear();
        tablo.Dispose();
    }
    /// <summary>
    /// Callback from stockSearch; only code is used. It needs a current grid row, since the code
    /// goes into that row's first cell before LoadStock fills the rest of the row.
    /// </summary>
    public void SetItemCode(string code, string seriNo, string gunMiktar)
    {
        datagrid.CurrentRow.Cells[0].Value = code;
        LoadStock(code);
    }
    /// <summary>
    /// Double-clicking the stock number column opens the stock search; a pick comes back through
    /// SetItemCode.
    /// </summary>
    private void Datagrid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
        if (e.ColumnIndex == 0) stockSearch.ShowDialog();
    }
    /// <summary>
    /// Enter (character 13) on the stock number column looks the typed code up; on vatRateColumn
    /// (index 9) it appends a row and selects its first cell; on any other column it sends the
    /// resolver key string instead.
    /// </summary>
    private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == 13)
        {
            if (datagrid.CurrentCell.ColumnIndex == 0)
            {
                if (datagrid.CurrentCell.Value != null) LoadStock(datagrid.CurrentCell.Value.ToString());
            }
            else if (datagrid.CurrentCell.ColumnIndex != 9)
                SendKeys.Send(StringResolver.GetString(739022557));
            else
            {
                datagrid.Rows.Add();
                datagrid.Rows[datagrid.Rows.Count - 1].Cells[0].Selected = true;
            }
        }
    }
    private void SaveButton_Click(object sender, EventArgs e)
    {
        Save();
    }
    /// <summary>
    /// Form-level F4; Datagrid_KeyDown handles F4 as well while the grid has focus.
    /// </summary>
    private void InvoiceForm_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F4) Save();
    }
    /// <summary>
    /// Runs at most two levels deep: the edit branch calls RevertInvoice, which sets invoiceId to
    /// -1, so the inner call takes the add branch.
    /// </summary>
    private void Save()
    {
        if (invoiceId == -1)// Record is being added not edited
        {
            if (accountCodeBox.Text == string.Empty)
            {
                MessageBox.Show(StringResolver.GetString(739022537));
                return;
            }
            // Rows without a stock name go first, so CalculateTotals and SaveRows see only rows
            // that went through LoadStock or were loaded from the database.
            RemoveEmptyRows();
            if (!CalculateTotals()) return;
            mainForm.Connection.Open();
            komut.Connection = mainForm.Connection;
            komut.CommandText = StringResolver.GetString(739022383);
            // The scalar is used only to derive a default invoice number; a DBNull or
            // unconvertible value makes Convert.ToInt32 throw, and the catch falls back to 1.
            object lastId = komut.ExecuteScalar();
            try
            {
                invoiceId = Convert.ToInt32(lastId) + 1;
            }
            catch
            {
                invoiceId = 1;
            }
            // A blank invoice number becomes the derived id, e.g. a scalar of 41 fills in 42.
            if (invoiceNoBox.Text == string.Empty) invoiceNoBox.Text = invoiceId.ToString();
            // Values are joined in the order name, grand total, date, type, account code, invoice
            // number, due date, time; the grand total is parsed from the label with the current
            // culture and then formatted back into text.
            komut.CommandText = StringResolver.GetString(739022341) + accountNameLabel.Text
                + StringResolver.GetString(739032734) + Convert.ToDouble(grandTotalLabel.Text)
                + StringResolver.GetString(739032734) + datePicker.Value.ToShortDateString()
                + StringResolver.GetString(739032734) + invoiceType
                + StringResolver.GetString(739032734) + accountCodeBox.Text
                + StringResolver.GetString(739032734) + invoiceNoBox.Text
                + StringResolver.GetString(739032734) + dueDatePicker.Value.ToShortDateString()
                + StringResolver.GetString(739032734) + timeBox.Text
                + StringResolver.GetString(739032826);
            komut.ExecuteNonQuery();
            komut.CommandText = StringResolver.GetString(739022229);
            // The id read back after the insert replaces the derived one and becomes the key for
            // the rows and the movement.
            int newId = Convert.ToInt32(komut.ExecuteScalar());
            invoiceId = newId;
            // Closed here because SaveRows and SaveMovement each open the shared connection
            // themselves.
            mainForm.Connection.Close();
            savedTotal = Convert.ToDouble(grandTotalLabel.Text);
            // SaveRows must run before SaveMovement, which uses the command Connection that
            // SaveRows assigns.
            SaveRows(newId);
            SaveMovement(newId);
            MessageBox.Show(StringResolver.GetString(739022319));
            // Once saved, the account cannot be changed, so a later edit save reverts and rewrites
            // against the same account fields.
            selectAccountButton.Enabled = false;
        }
        else//duzelt seklinde calisacak
        {
            RevertInvoice();
            Save();
        }
    }
    /// <summary>
    /// For each grid row, inserts the item line and then rewrites that stock's quantity from its
    /// current stored amount. Every row must have a non-null cell 0, since ToString is called on
    /// it; RemoveEmptyRows only guarantees cell 1.
    /// </summary>
    private void SaveRows(int id)
    {
        double newStock = 0;
        mainForm.Connection.Open();
        komut.Connection = mainForm.Connection;
        foreach (DataGridViewRow row in datagrid.Rows)
        {
            string stockNo = row.Cells[0].Value.ToString();
            // Cells go in the order 0, 1, 2, 3, account name, 4, 8, 5, 9, then invoice id, type,
            // date and the hidden stock id.
            komut.CommandText = StringResolver.GetString(739022295) + row.Cells[0].Value
                + StringResolver.GetString(739028269) + row.Cells[1].Value
                + StringResolver.GetString(739028269) + row.Cells[2].Value
                + StringResolver.GetString(739032734) + row.Cells[3].Value
                + StringResolver.GetString(739032734) + accountNameLabel.Text
                + StringResolver.GetString(739032734) + row.Cells[4].Value
                + StringResolver.GetString(739032734) + row.Cells[8].Value
                + StringResolver.GetString(739032734) + row.Cells[5].Value
                + StringResolver.GetString(739032734) + row.Cells[9].Value
                + StringResolver.GetString(739032734) + id
                + StringResolver.GetString(739032734) + invoiceType
                + StringResolver.GetString(739032734) + datePicker.Value.ToShortDateString()
                + StringResolver.GetString(739032734) + row.Cells[StringResolver.GetString(739028292)].Value
                + StringResolver.GetString(739028145);
            komut.ExecuteNonQuery();
            //StokGiris-Cikis - hareketlerine göre guncelleme
            komut.CommandText = StringResolver.GetString(739022164) + stockNo + StringResolver.GetString(739033046);
            // Quantity change is relative: e.g. stored 50 and row quantity 3 gives 47 for the
            // first type pair and 53 for the second.
            double stockAmount = Convert.ToDouble(komut.ExecuteScalar());
            double quantity = Convert.ToDouble(row.Cells[2].Value);
            if (invoiceType == StringResolver.GetString(739024591) || invoiceType == StringResolver.GetString(739024444))
                newStock = stockAmount - quantity;
            if (invoiceType == StringResolver.GetString(739024421) || invoiceType == StringResolver.GetString(739024404))
                newStock = stockAmount + quantity;
            komut.CommandText = StringResolver.GetString(739028186) + newStock
                + StringResolver.GetString(739028029) + stockNo + StringResolver.GetString(739028223);
            komut.ExecuteNonQuery();
            // Only for this one type is the stock's stored price also overwritten with the row's
            // price (cell 4).
            if (invoiceType == StringResolver.GetString(739024421))
            {
                komut.CommandText = StringResolver.GetString(739021968) + row.Cells[4].Value.ToString()
                    + StringResolver.GetString(739028029) + stockNo + StringResolver.GetString(739033046);
                komut.ExecuteNonQuery();
            }
        }
        mainForm.Connection.Close();
    }
    /// <summary>
    /// Records the invoice as an account movement and writes the new balance, then shows the old
    /// and new balances on the form. Example: previousBalance 100 and grand total 40 give 140 for
    /// the first type pair and 60 for the second.
    /// </summary>
    private void SaveMovement(int id)
    {
        double newBalance = 0;
        // The command's Connection is not set here; it is still the one assigned by SaveRows.
        mainForm.Connection.Open();
        komut.CommandText = StringResolver.GetString(739022064) + accountNameLabel.Text + StringResolver.GetString(739033046);
        currentBalance = Convert.ToDouble(komut.ExecuteScalar());
        if (invoiceType == StringResolver.GetString(739024591) || invoiceType == StringResolver.GetString(739024444))
            newBalance = previousBalance + double.Parse(grandTotalLabel.Text);
        if (invoiceType == StringResolver.GetString(739024421) || invoiceType == StringResolver.GetString(739024404))
            newBalance = previousBalance - double.Parse(grandTotalLabel.Text);
        // The movement is written with the grand total as it appears in the label, not re-parsed.
        komut.CommandText = StringResolver.GetString(739021883) + accountCodeBox.Text
            + StringResolver.GetString(739032734) + accountNameLabel.Text
            + StringResolver.GetString(739032734) + invoiceType
            + StringResolver.GetString(739032734) + grandTotalLabel.Text
            + StringResolver.GetString(739032734) + id
            + StringResolver.GetString(739032734) + datePicker.Value.ToShortDateString()
            + StringResolver.GetString(739021920);
        komut.ExecuteNonQuery();
        // The balance row is chosen by account name, whereas RevertInvoice updates it by account
        // code.
        komut.CommandText = StringResolver.GetString(739032465) + newBalance.ToString()
            + StringResolver.GetString(739021919) + accountNameLabel.Text + StringResolver.GetString(739028223);
        komut.ExecuteNonQuery();
        mainForm.Connection.Close();
        oldBalanceLabel.Text = previousBalance.ToString(StringResolver.GetString(739027753));
        newBalanceLabel.Text = newBalance.ToString(StringResolver.GetString(739027753));
    }
    private void ShortcutLabel_Click(object sender, EventArgs e)
    {
    }
    /// <summary>
    /// F4 saves, F8 opens the detail form for the current row's hidden stock id, and Enter on the
    /// button column opens the stock search.
    /// </summary>
    private void Datagrid_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F4) Save();
        if (e.KeyCode == Keys.Down)
        {
            // A new row is added only when the last row already has a stock name, so Down cannot
            // pile up blank rows.
            if (datagrid.Rows[datagrid.Rows.Count - 1].Cells[1].Value != null)
            {
                datagrid.Rows.Add();
                datagrid.CurrentRow.Cells[0].Selected = true;
            }
        }
        if (e.KeyCode == Keys.F8)
        {
            try
            {
                // A missing current row or an id that does not convert lands in the catch, which
                // shows a message instead of opening the form.
                int recordId = Convert.ToInt32(datagrid.CurrentRow.Cells[StringResolver.GetString(739028292)].Value);
                RecordDetailForm detail = new RecordDetailForm(recordId);
                detail.Show();
            }
            catch
            {
                MessageBox.Show(StringResolver.GetString(739027719));
            }
        }
        if (e.KeyCode == Keys.Enter)
        {
            if (datagrid.CurrentCell.ColumnIndex == 12) stockSearch.ShowDialog();
        }
    }
    private void Datagrid_UserAddedRow(object sender, DataGridViewRowEventArgs e)
    { }
    /// <summary>
    /// Fills each row's amounts and the totals; false when a cell does not hold a number.
    /// </summary>
    private bool CalculateTotals()
    {
        try
        {
            double total = 0;
            double net = 0;
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                // Blank numeric cells, hidden columns 6 and 7 included, get the resolver default
                // so the parses below have text; because cell 4 is set here, a row then counts
                // once cells 0, 1 and 3 are filled.
                if (row.Cells[2].Value == null) row.Cells[2].Value = StringResolver.GetString(739021895);
                if (row.Cells[4].Value == null) row.Cells[4].Value = StringResolver.GetString(739021895);
                if (row.Cells[5].Value == null) row.Cells[5].Value = StringResolver.GetString(739021895);
                if (row.Cells[6].Value == null) row.Cells[6].Value = StringResolver.GetString(739021895);
                if (row.Cells[7].Value == null) row.Cells[7].Value = StringResolver.GetString(739021895);
                if (row.Cells[8].Value == null) row.Cells[8].Value = StringResolver.GetString(739021895);
                if (row.Cells[9].Value == null) row.Cells[9].Value = StringResolver.GetString(739021895);
                if (row.Cells[0].Value != null && row.Cells[1].Value != null
                    && row.Cells[3].Value != null && row.Cells[4].Value != null)
                {
                    double quantity = double.Parse(row.Cells[2].Value.ToString());
                    double price = double.Parse(row.Cells[4].Value.ToString());
                    double value = double.Parse(row.Cells[8].Value.ToString());
                    // Discount and VAT rate are read by column name; they are cells 5 and 9
                    // (discountColumn, vatRateColumn).
                    double discount = double.Parse(row.Cells[StringResolver.GetString(739021759)].Value.ToString());
                    double vatRate = double.Parse(row.Cells[StringResolver.GetString(739021738)].Value.ToString());
                    // Example: quantity 2, price 10, discount 10, vatRate 0 and value 20 give
                    // rowNet 2 × 10 × 0.9 × 1 = 18 and rowTotal 18 × 1.2 = 21.6.
                    double rowNet = quantity * price * (1 - discount / 100) * (1 + vatRate / 100);
                    double rowTotal = rowNet * (1 + value / 100);
                    row.Cells[11].Value = rowTotal.ToString(StringResolver.GetString(739027753));
                    row.Cells[10].Value = rowNet.ToString(StringResolver.GetString(739027753));
                    total = total + rowTotal;
                    net = net + rowNet;
                    // The labels are only written inside this branch, so with no qualifying row
                    // they keep their previous text; the tax label is total minus net.
                    grandTotalLabel.Text = total.ToString(StringResolver.GetString(739027753));
                    subtotalLabel.Text = net.ToString(StringResolver.GetString(739027753));
                    taxAmountLabel.Text = (total - net).ToString(StringResolver.GetString(739027753));
                }
            }
            return true;
        }
        catch
        {
            // Any parse failure ends the whole pass; rows already handled keep their new cells and
            // labels show the partial sums.
            MessageBox.Show(StringResolver.GetString(739021728), StringResolver.GetString(739024729), MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
    }
    /// <summary>
    /// Fires for every Rows.Add, including those in InvoiceForm_Load and the key handlers; it
    /// labels the row's button cell (selectColumn) and recomputes totals.
    /// </summary>
    private void Datagrid_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
    {
        datagrid.Rows[e.RowIndex].Cells[12].Value = StringResolver.GetString(739021817);
        CalculateTotals();
    }
    /// <summary>
    /// Removes every row whose stock name (cell 1) is null. Example: rows A, empty, B, empty take
    /// three passes: the first removes index 1, the second removes the old index 3 (now 2), the
    /// third finds none. An empty grid skips the loop.
    /// </summary>
    private void RemoveEmptyRows()
    {
        int done = 0;
        while (done == 0 && datagrid.Rows.Count > 0)
        {
            // A pass ends at the first removal, since the rows shift under the loop; the passes
            // end when one finds no empty row.
            done = 1;
            foreach (DataGridViewRow row in datagrid.Rows)
            {
                if (row.Cells[1].Value == null)
                {
                    datagrid.Rows.RemoveAt(row.Index);
                    done = 0;
                    break;
                }
            }
        }
    }
    private void InvoiceForm_Load(object sender, EventArgs e)
    {
        // Shows the button column right after the stock number column.
        datagrid.Columns[12].DisplayIndex = 1;
        // Stored invoice: header fields, item rows and account fields are read back, and
        // savedTotal records the total that a later RevertInvoice will back out.
        if (invoiceId != -1)
        {
            if (invoiceType == StringResolver.GetString(739024591)) Text = StringResolver.GetString(739021815);
            if (invoiceType == StringResolver.GetString(739024421)) Text = StringResolver.GetString(739021626);
            if (invoiceType == StringResolver.GetString(739024404)) Text = StringResolver.GetString(739021579);
            if (invoiceType == StringResolver.GetString(739024444)) Text = StringResolver.GetString(739021652);
            mainForm.Connection.Open();
            komut.CommandText = StringResolver.GetString(739021459) + invoiceId + StringResolver.GetString(739033046);
            komut.Connection = mainForm.Connection;
            OleDbDataReader read = komut.ExecuteReader();
            // If several header records match, the last one read wins.
            while (read.Read())
            {
                invoiceNoBox.Text = read[StringResolver.GetString(739021542)].ToString();
                dueDatePicker.Text = read[StringResolver.GetString(739021526)].ToString();
                timeBox.Text = read[StringResolver.GetString(739021511)].ToString();
            }
            read.Close();
            komut.CommandText = StringResolver.GetString(739024718) + invoiceId + StringResolver.GetString(739033046);
            OleDbDataReader stk = komut.ExecuteReader();
            // Matches each reader row to the row just added, which holds only while the grid
            // starts empty.
            int rowIndex = 0;
            while (stk.Read())
            {
                // RowsAdded runs CalculateTotals here before this row's cells are filled, so the
                // totals always lag one row.
                datagrid.Rows.Add();
                datagrid.Rows[rowIndex].Cells[1].Value = stk[StringResolver.GetString(739021363)];
                datagrid.Rows[rowIndex].Cells[0].Value = stk[StringResolver.GetString(739024530)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739024525)].Value = stk[StringResolver.GetString(739024525)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739023208)].Value = stk[StringResolver.GetString(739023208)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739027321)].Value = stk[StringResolver.GetString(739027321)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739027592)].Value = stk[StringResolver.GetString(739027736)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739021759)].Value = stk[StringResolver.GetString(739021759)];
                datagrid.Rows[rowIndex].Cells[StringResolver.GetString(739028292)].Value = stk[StringResolver.GetString(739028292)];
                datagrid.Rows[rowIndex].Cells[9].Value = stk[StringResolver.GetString(739021738)];
                // Account name and invoice date are taken from the item rows; the last row read
                // sets them.
                accountNameLabel.Text = stk[StringResolver.GetString(739032851)].ToString();
                datePicker.Text = stk[StringResolver.GetString(739021357)].ToString();
                rowIndex++;
            }
            // Adding and removing a blank row fires RowsAdded once more, so CalculateTotals now
            // covers every loaded row before grandTotalLabel is read below.
            datagrid.Rows.Add();
            datagrid.Rows.RemoveAt(datagrid.Rows.Count - 1);
            stk.Close();
            // The account is found by the name read from the item rows, not by an id.
            string accountQuery = StringResolver.GetString(739021337) + accountNameLabel.Text + StringResolver.GetString(739033046);
            OleDbDataAdapter da = new OleDbDataAdapter(accountQuery, mainForm.Connection);
            da.Fill(tablo);
            DataRow dr = tablo.Rows[0];
            accountNameLabel.Text = dr[1].ToString();
            accountCodeBox.Text = dr[0].ToString();
            addressLabel.Text = dr[StringResolver.GetString(739022506)].ToString();
            phoneLabel.Text = dr[StringResolver.GetString(739022497)].ToString();
            taxNoLabel.Text = dr[StringResolver.GetString(739022492)].ToString();
            infoBox.Text = dr[StringResolver.GetString(739022478)].ToString();
            detailLabel1.Text = dr[StringResolver.GetString(739022586)].ToString();
            detailLabel2.Text = dr[StringResolver.GetString(739022579)].ToString();
            contactLabel.Text = dr[StringResolver.GetString(739022574)].ToString();
            da.Dispose();
            tablo.Clear();
            mainForm.Connection.Close();
            selectAccountButton.Enabled = false;
            // Parses the label CalculateTotals filled; if no loaded row qualified, the label keeps
            // its old text.
            savedTotal = double.Parse(grandTotalLabel.Text);
        }
        else
        {
            if (invoiceType == StringResolver.GetString(739024421)) Text = StringResolver.GetString(739021422);
            if (invoiceType == StringResolver.GetString(739024591)) Text = StringResolver.GetString(739021247);
            if (invoiceType == StringResolver.GetString(739024404)) Text = StringResolver.GetString(739021186);
            if (invoiceType == StringResolver.GetString(739024444)) Text = StringResolver.GetString(739021263);
            // A new invoice starts with one blank row; its RowsAdded call fills that row's default
            // cells.
            datagrid.Rows.Add();
            timeBox.Text = datePicker.Value.ToShortTimeString();
        }
    }
    /// <summary>
    /// Undoes what the previous Save wrote for invoiceId: restores each stock amount, deletes three
    /// sets of records, reverses the balance by savedTotal, and leaves the form in new-invoice
    /// state so Save can write it again.
    /// </summary>
    private void RevertInvoice()
    {
        komut.Connection = mainForm.Connection;
        mainForm.Connection.Open();
        komut.CommandText = StringResolver.GetString(739024718) + invoiceId + StringResolver.GetString(739033046);
        OleDbDataReader read = komut.ExecuteReader();
        while (read.Read())
        {
            stockNos.Add(read[StringResolver.GetString(739024530)]);
            quantities.Add(read[StringResolver.GetString(739024525)]);
        }
        read.Close();
        // foreach casts each stored value to string, so a stock number read back as another type
        // throws InvalidCastException.
        foreach (string stockNo in stockNos)
        {
            komut.CommandText = StringResolver.GetString(739022164) + stockNo + StringResolver.GetString(739033046);
            double stockAmount = Convert.ToDouble(komut.ExecuteScalar());
            double restored = 0;
            if (invoiceType == StringResolver.GetString(739024591) || invoiceType == StringResolver.GetString(739024444))
                restored = stockAmount + Convert.ToDouble(quantities[stockIndex]);
            if (invoiceType == StringResolver.GetString(739024421) || invoiceType == StringResolver.GetString(739024404))
                restored = stockAmount - Convert.ToDouble(quantities[stockIndex]);
            komut.CommandText = StringResolver.GetString(739024499) + restored
                + StringResolver.GetString(739028029) + stockNo + StringResolver.GetString(739033046);
            komut.ExecuteNonQuery();
            stockIndex++;
        }
        // Three statements keyed by invoiceId remove the stored records before the invoice is
        // written again.
        komut.CommandText = StringResolver.GetString(739024456) + invoiceId + StringResolver.GetString(739028223);
        komut.ExecuteNonQuery();
        komut.CommandText = StringResolver.GetString(739024365) + invoiceId + StringResolver.GetString(739033046);
        komut.ExecuteNonQuery();
        komut.CommandText = StringResolver.GetString(739024286) + invoiceId + StringResolver.GetString(739033046);
        komut.ExecuteNonQuery();
        double balance = 0;
        komut.CommandText = StringResolver.GetString(739022064) + accountNameLabel.Text + StringResolver.GetString(739033046);
        currentBalance = Convert.ToDouble(komut.ExecuteScalar());
        // Example: current balance 140 and savedTotal 40 give 100 for the first type pair; the
        // second pair adds instead.
        if (invoiceType == StringResolver.GetString(739024591) || invoiceType == StringResolver.GetString(739024444))
            balance = currentBalance - savedTotal;
        if (invoiceType == StringResolver.GetString(739024404) || invoiceType == StringResolver.GetString(739024421))
            balance = currentBalance + savedTotal;
        komut.CommandText = StringResolver.GetString(739030978) + balance
            + StringResolver.GetString(739032558) + accountCodeBox.Text + StringResolver.GetString(739033046);
        komut.ExecuteNonQuery();
        mainForm.Connection.Close();
        // The reverted balance becomes the base from which the following SaveMovement applies the
        // new total.
        previousBalance = balance;
        invoiceId = -1;
        stockNos.Clear();
        quantities.Clear();
        stockIndex = 0;
    }
    /// <summary>
    /// The button column (index 12) opens the stock search.
    /// </summary>
    private void Datagrid_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        if (e.ColumnIndex == 12) stockSearch.ShowDialog();
    }
    /// <summary>
    /// Fills the current row from the stock record: name, unit price (cell 3), hidden id, price
    /// (cell 4) and cell 8. A stock number with no record leaves cell 1 as it was; if that is null,
    /// a message is shown and the typed number is cleared.
    /// </summary>
    private void LoadStock(string stockNo)
    {
        mainForm.Connection.Open();
        komut.CommandText = StringResolver.GetString(739028141) + stockNo + StringResolver.GetString(739033046);
        komut.Connection = mainForm.Connection;
        OleDbDataReader read = komut.ExecuteReader();
        while (read.Read())
        {
            datagrid.CurrentRow.Cells[1].Value = read[1];
            datagrid.CurrentRow.Cells[3].Value = read[StringResolver.GetString(739027734)];
            datagrid.CurrentRow.Cells[StringResolver.GetString(739028292)].Value = read[StringResolver.GetString(739028292)];
            // Two invoice types always take one fixed price column; the others take the column
            // named by priceLevel, and when it matches none of the four, cell 4 is left unchanged.
            if (invoiceType == StringResolver.GetString(739024421) || invoiceType == StringResolver.GetString(739024444))
                datagrid.CurrentRow.Cells[4].Value = read[StringResolver.GetString(739021066)];
            else if (priceLevel == StringResolver.GetString(739030559))
                datagrid.CurrentRow.Cells[4].Value = read[StringResolver.GetString(739030559)];
            else if (priceLevel == StringResolver.GetString(739030650))
                datagrid.CurrentRow.Cells[4].Value = read[StringResolver.GetString(739030650)];
            else if (priceLevel == StringResolver.GetString(739030625))
                datagrid.CurrentRow.Cells[4].Value = read[StringResolver.GetString(739030625)];
            else if (priceLevel == StringResolver.GetString(739030610))
                datagrid.CurrentRow.Cells[4].Value = read[StringResolver.GetString(739030610)];
            datagrid.CurrentRow.Cells[8].Value = read[StringResolver.GetString(739027736)];
        }
        read.Close();
        mainForm.Connection.Close();
        if (datagrid.CurrentRow.Cells[1].Value == null)
        {
            MessageBox.Show(StringResolver.GetString(739027719));
            datagrid.CurrentRow.Cells[0].Value = null;
        }
        else
        {
            // On success the quantity cell is selected for the next entry.
            datagrid.CurrentRow.Cells[2].Selected = true;
        }
    }
    /// <summary>
    /// Reads the coordinates for the layout named in layoutBox through a connection of its own,
    /// then prints. If no layout record matches, the fields keep earlier values, or 0.
    /// </summary>
    private void PrintButton_Click(object sender, EventArgs e)
    {
        RemoveEmptyRows();
        OleDbConnection layoutConnection = new OleDbConnection(StringResolver.GetString(739021057));
        layoutConnection.Open();
        // After this, komut points at the layout connection until another method reassigns it.
        komut.Connection = layoutConnection;
        komut.CommandText = StringResolver.GetString(739020991) + layoutBox.Text + StringResolver.GetString(739033046);
        OleDbDataReader layout = komut.ExecuteReader();
        // Each matching record overwrites all coordinates, so the last one read wins.
        while (layout.Read())
        {
            invoiceNoX = Convert.ToInt32(layout[StringResolver.GetString(739021542)].ToString());
            invoiceNoY = Convert.ToInt32(layout[StringResolver.GetString(739020931)].ToString());
            accountNameX = Convert.ToInt32(layout[StringResolver.GetString(739032851)].ToString());
            accountNameY = Convert.ToInt32(layout[StringResolver.GetString(739021040)].ToString());
            infoX = Convert.ToInt32(layout[StringResolver.GetString(739022478)].ToString());
            infoY = Convert.ToInt32(layout[StringResolver.GetString(739021027)].ToString());
            detail2X = Convert.ToInt32(layout[StringResolver.GetString(739022579)].ToString());
            detail2Y = Convert.ToInt32(layout[StringResolver.GetString(739021020)].ToString());
            detail1X = Convert.ToInt32(layout[StringResolver.GetString(739022586)].ToString());
            detail1Y = Convert.ToInt32(layout[StringResolver.GetString(739021000)].ToString());
            contactX = Convert.ToInt32(layout[StringResolver.GetString(739022574)].ToString());
            contactY = Convert.ToInt32(layout[StringResolver.GetString(739020998)].ToString());
            taxNoX = Convert.ToInt32(layout[StringResolver.GetString(739022492)].ToString());
            taxNoY = Convert.ToInt32(layout[StringResolver.GetString(739020842)].ToString());
            dateX = Convert.ToInt32(layout[StringResolver.GetString(739021357)].ToString());
            dateY = Convert.ToInt32(layout[StringResolver.GetString(739020837)].ToString());
            timeX = Convert.ToInt32(layout[StringResolver.GetString(739021511)].ToString());
            timeY = Convert.ToInt32(layout[StringResolver.GetString(739020822)].ToString());
            dueDateX = Convert.ToInt32(layout[StringResolver.GetString(739021526)].ToString());
            dueDateY = Convert.ToInt32(layout[StringResolver.GetString(739020803)].ToString());
            rowsY = Convert.ToInt32(layout[StringResolver.GetString(739020913)].ToString());
            stockNoX = Convert.ToInt32(layout[StringResolver.GetString(739027228)].ToString());
            stockNameX = Convert.ToInt32(layout[StringResolver.GetString(739027215)].ToString());
            quantityX = Convert.ToInt32(layout[StringResolver.GetString(739024525)].ToString());
            unitPriceX = Convert.ToInt32(layout[StringResolver.GetString(739023208)].ToString());
            priceX = Convert.ToInt32(layout[StringResolver.GetString(739027321)].ToString());
            discountX = Convert.ToInt32(layout[StringResolver.GetString(739021759)].ToString());
            vatRateX = Convert.ToInt32(layout[StringResolver.GetString(739027736)].ToString());
            valueX = Convert.ToInt32(layout[StringResolver.GetString(739021738)].ToString());
            netX = Convert.ToInt32(layout[StringResolver.GetString(739020896)].ToString());
            totalX = Convert.ToInt32(layout[StringResolver.GetString(739020886)].ToString());
            // Old and new balance share one X column, as do tax amount and subtotal below; only
            // their Y values differ.
            oldBalanceX = Convert.ToInt32(layout[StringResolver.GetString(739020868)].ToString());
            oldBalanceY = Convert.ToInt32(layout[StringResolver.GetString(739020725)].ToString());
            newBalanceX = Convert.ToInt32(layout[StringResolver.GetString(739020868)].ToString());
            newBalanceY = Convert.ToInt32(layout[StringResolver.GetString(739020699)].ToString());
            taxAmountX = Convert.ToInt32(layout[StringResolver.GetString(739020681)].ToString());
            taxAmountY = Convert.ToInt32(layout[StringResolver.GetString(739020792)].ToString());
            subtotalX = Convert.ToInt32(layout[StringResolver.GetString(739020681)].ToString());
            subtotalY = Convert.ToInt32(layout[StringResolver.GetString(739020776)].ToString());
            grandTotalX = Convert.ToInt32(layout[StringResolver.GetString(739020760)].ToString());
            grandTotalY = Convert.ToInt32(layout[StringResolver.GetString(739020751)].ToString());
            wordsX = Convert.ToInt32(layout[StringResolver.GetString(739020595)].ToString());
            wordsY = Convert.ToInt32(layout[StringResolver.GetString(739020589)].ToString());
        }
        layoutConnection.Close();
        layout.Close();
        PrintDialog dialog = new PrintDialog();
        dialog.Document = printDocument;
        // Reset before each print job so the first page starts at the first grid row.
        printRowIndex = 0;
        if (dialog.ShowDialog() == DialogResult.OK) printDocument.Print();
    }
    /// <summary>
    /// Draws one page: header values, as many item rows as fit, then balances and totals. Any
    /// exception is swallowed and ends the page with whatever was drawn.
    /// </summary>
    private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
    {
        try
        {
            // Rows stop 10 units above the page edge.
            int pageBottom = e.PageBounds.Size.Height - 10;
            Brush brush = Brushes.Black;
            printPoint.X = accountNameX;
            printPoint.Y = accountNameY;
            e.Graphics.DrawString(accountNameLabel.Text, printFont, brush, printPoint);
            printPoint.X = invoiceNoX;
            printPoint.Y = invoiceNoY;
            e.Graphics.DrawString(invoiceNoBox.Text, printFont, brush, printPoint);
            printPoint.X = dueDateX;
            printPoint.Y = dueDateY;
            // For the first and third layoutBox entries, values get resolver prefixes and the rows
            // get column captions; the other layouts print bare values.
            if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                e.Graphics.DrawString(StringResolver.GetString(739020648) + dueDatePicker.Text, printFont, brush, printPoint);
            else
                e.Graphics.DrawString(dueDatePicker.Text, printFont, brush, printPoint);
            printPoint.X = timeX;
            printPoint.Y = timeY;
            if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                e.Graphics.DrawString(StringResolver.GetString(739020636) + timeBox.Text, printFont, brush, printPoint);
            else
                e.Graphics.DrawString(timeBox.Text, printFont, brush, printPoint);
            printPoint.X = infoX;
            printPoint.Y = infoY;
            e.Graphics.DrawString(infoBox.Text, printFont, brush, printPoint);
            printPoint.X = detail2X;
            printPoint.Y = detail2Y;
            e.Graphics.DrawString(detailLabel2.Text, printFont, brush, printPoint);
            printPoint.X = detail1X;
            printPoint.Y = detail1Y;
            e.Graphics.DrawString(StringResolver.GetString(739020617) + detailLabel1.Text, printFont, brush, printPoint);
            printPoint.X = contactX;
            printPoint.Y = contactY;
            e.Graphics.DrawString(contactLabel.Text + StringResolver.GetString(739020614), printFont, brush, printPoint);
            printPoint.X = taxNoX;
            printPoint.Y = taxNoY;
            e.Graphics.DrawString(StringResolver.GetString(739020477) + taxNoLabel.Text, printFont, brush, printPoint);
            printPoint.X = dateX;
            printPoint.Y = dateY;
            e.Graphics.DrawString(datePicker.Value.ToShortDateString(), printFont, brush, printPoint);
            // Every page restarts its rows at rowsY, with the captions 30 units above.
            printPoint.Y = rowsY;
            headerPoint.Y = rowsY - 30;
            // Example: rowsY 300 and a page 1100 high give pageBottom 1090, so rows land at Y 300,
            // 325 … 1075, which is 32 rows per page.
            while (printPoint.Y < pageBottom && printRowIndex < datagrid.RowCount)
            {
                printPoint.X = stockNoX;
                headerPoint.X = stockNoX;
                // The caption is redrawn at the same spot for each row, so it appears once per
                // page.
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020450), printFont, brush, headerPoint);
                // Each printed cell needs a non-null value; a null cell throws and ends the page
                // through the catch.
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[0].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = stockNameX;
                headerPoint.X = stockNameX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739027640), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[1].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = quantityX;
                headerPoint.X = quantityX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020441), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[2].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = unitPriceX;
                headerPoint.X = unitPriceX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020418), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[3].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = priceX;
                headerPoint.X = priceX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739027612), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[4].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = discountX;
                headerPoint.X = discountX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020543), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[5].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = valueX;
                headerPoint.X = valueX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020524), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[8].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = vatRateX;
                headerPoint.X = vatRateX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739027592), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[9].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = netX;
                headerPoint.X = netX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739020506), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[10].Value.ToString(), printFont, brush, printPoint);
                printPoint.X = totalX;
                headerPoint.X = totalX;
                if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
                    e.Graphics.DrawString(StringResolver.GetString(739027403), printFont, brush, headerPoint);
                e.Graphics.DrawString(datagrid.Rows[printRowIndex].Cells[11].Value.ToString(), printFont, brush, printPoint);
                printRowIndex++;
                printPoint.Y = printPoint.Y + 25;
            }
            // Balances only appear on the two prefixed layouts; the totals and the amount in words
            // are drawn on every page.
            if (layoutBox.Text == StringResolver.GetString(739020572) || layoutBox.Text == StringResolver.GetString(739020547))
            {
                printPoint.X = oldBalanceX;
                printPoint.Y = oldBalanceY;
                e.Graphics.DrawString(StringResolver.GetString(739020503) + oldBalanceLabel.Text + StringResolver.GetString(739020347), printFont, brush, printPoint);
                printPoint.X = newBalanceX;
                printPoint.Y = newBalanceY;
                e.Graphics.DrawString(StringResolver.GetString(739020337) + newBalanceLabel.Text + StringResolver.GetString(739020347), printFont, brush, printPoint);
            }
            printPoint.X = subtotalX;
            printPoint.Y = subtotalY;
            e.Graphics.DrawString(StringResolver.GetString(739020325) + subtotalLabel.Text + StringResolver.GetString(739020347), printFont, brush, printPoint);
            printPoint.X = taxAmountX;
            printPoint.Y = taxAmountY;
            e.Graphics.DrawString(StringResolver.GetString(739020308) + taxAmountLabel.Text + StringResolver.GetString(739020347), printFont, brush, printPoint);
            printPoint.X = grandTotalX;
            printPoint.Y = grandTotalY;
            e.Graphics.DrawString(StringResolver.GetString(739020405) + grandTotalLabel.Text + StringResolver.GetString(739020347), printFont, brush, printPoint);
            printPoint.X = wordsX;
            printPoint.Y = wordsY;
            // Uses the grand total re-parsed from its label and turned into text by
            // AmountWords.ToWords.
            e.Graphics.DrawString(StringResolver.GetString(739020382) + AmountWords.ToWords(Convert.ToDouble(grandTotalLabel.Text)) + StringResolver.GetString(739020353), printFont, brush, printPoint);
            // More pages are asked for whenever the rows reached the bottom; the next call resumes
            // at printRowIndex.
            e.HasMorePages = printPoint.Y >= pageBottom;
        }
        catch
        { }
    }
    /// <summary>
    /// Checked turns the displayed figure into a gross amount and splits it; unchecked puts the
    /// grand total into the subtotal and the resolver default into the tax label. CalculateTotals,
    /// run on every row addition and on Save, rewrites all three labels whenever a row qualifies.
    /// </summary>
    private void VatIncludedCheck_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (vatIncludedCheck.Checked == true)
            {
                grandTotalLabel.Text = subtotalLabel.Text;
                // Example: a subtotal of 118 makes the grand total 118, the subtotal 118 / 1.18 =
                // 100.00 and the tax 18.00.
                subtotalLabel.Text = (Convert.ToDouble(grandTotalLabel.Text) / (1.18)).ToString(StringResolver.GetString(739027753));
                taxAmountLabel.Text =
(Convert.ToDouble(grandTotalLabel.Text) - Convert.ToDouble(subtotalLabel.Text)).ToString(StringResolver.GetString(739027753));
            }
            if (vatIncludedCheck.Checked == false)
            {
                subtotalLabel.Text = grandTotalLabel.Text;
                taxAmountLabel.Text = StringResolver.GetString(739021895);
            }
        }
        catch
        {
            // Flipping Checked raises this handler again, which runs the opposite branch.
            MessageBox.Show(StringResolver.GetString(739020222));
            if (vatIncludedCheck.Checked == false) vatIncludedCheck.Checked = true; else
                vatIncludedCheck.Checked = false;
        }
    }
    /// <summary>
    /// Recolours on any change, including those made by code in Save and InvoiceForm_Load.
    /// </summary>
    private void InvoiceNoBox_TextChanged(object sender, EventArgs e)
    {
        invoiceNoBox.BackColor = Color.DodgerBlue;
    }
    private void AccountCodeBox_TextChanged(object sender, EventArgs e)
    {
        accountCodeBox.BackColor = Color.DodgerBlue;
    }
    /// <summary>
    /// Disposes the designer components container when disposing, then the form itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}

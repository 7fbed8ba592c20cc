/*
 * Hosts the application's main window, a maximized MDI container whose menu bar opens the other
 * forms, most of them as child windows inside it. On load it builds the static OLE DB connection
 * string from StoredPaths.ExportPath. The Connection field reads that string when a MainForm is
 * constructed. Other forms that create their own MainForm therefore get the database path only
 * after this window has loaded. Every menu click builds a new form instance, and closing the main
 * window asks for confirmation and then ends the application.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;

public sealed class MainForm : Form
{
    /// <summary>
    /// Shared by every MainForm instance. MainForm_Load assigns it and the Connection field
    /// initializer reads it, so its value at the moment an instance is constructed decides which
    /// database file that instance points at.
    /// </summary>
    public static string ConnectionString;
    private MenuStrip menuStrip;
    private ToolStripMenuItem fileMenuItem;
    private ToolStripMenuItem exitMenuItem;
    private ToolStripMenuItem recordsMenuItem;
    private ToolStripMenuItem recordMenuItem;
    private ToolStripMenuItem editMenuItem;
    private ToolStripMenuItem recordEditMenuItem;
    private ToolStripMenuItem recordSearchMenuItem;
    private ToolStripMenuItem invoicesMenuItem;
    private ToolStripMenuItem invoiceMenuItem1;
    private ToolStripMenuItem invoiceMenuItem2;
    private ToolStripMenuItem invoiceMenuItem3;
    private ToolStripMenuItem invoiceMenuItem4;
    private ToolStripMenuItem listMenuItem;
    private ToolStripMenuItem cardsMenuItem;
    private ToolStripMenuItem cardMenuItem1;
    private ToolStripMenuItem cardMenuItem2;
    private ToolStripMenuItem dataEntryMenuItem;
    private ToolStripMenuItem dataEntryMenuItem1;
    private ToolStripMenuItem dataEntryMenuItem2;
    private ToolStripMenuItem itemListMenuItem;
    private ToolStripMenuItem balancesMenuItem;
    private ToolStripMenuItem balanceMenuItem1;
    private ToolStripMenuItem balanceMenuItem2;
    private ToolStripMenuItem balanceMenuItem3;
    private ToolStripMenuItem balanceMenuItem4;
    private ToolStripMenuItem limitMenuItem;
    private ToolStripMenuItem searchMenuItem;
    private ToolStripMenuItem recordListMenuItem;
    private ToolStripMenuItem reportPrintMenuItem;
    private ToolStripMenuItem recordsFormMenuItem;
    private ToolStripMenuItem setupMenuItem;
    private ToolStripMenuItem entryMenuItem;
    private ToolStripMenuItem reportsMenuItem;
    private ToolStripMenuItem reportMenuItem;
    private ToolStripMenuItem overviewMenuItem;
    private ToolStripMenuItem noteMenuItem;

    ///<summary>
    ///Database Connection is located here.
    ///</summary>
    public OleDbConnection Connection = new OleDbConnection(ConnectionString);
    private IContainer components = null;

    public MainForm()
    {
        // InitializeComponent also wires MainForm_Load, which runs later, when the form is first
        // shown, not during construction.
        InitializeComponent();
    }

    /// <summary>
    /// Each handler of this shape creates a new form instance on every click, so repeated clicks
    /// open several windows. Setting MdiParent before Show places the new form inside this
    /// container.
    /// </summary>
    private void recordMenuItem_Click(object sender, EventArgs e)
    {
        RecordForm RecordFrm = new RecordForm();
        RecordFrm.MdiParent = this;
        RecordFrm.Show();
    }

    private void recordEditMenuItem_Click(object sender, EventArgs e)
    {
        RecordEditForm RecordEditFrm = new RecordEditForm();
        RecordEditFrm.MdiParent = this;
        RecordEditFrm.Show();
    }

    /// <summary>
    /// Application.Exit raises FormClosing on open forms, so this item still goes through the
    /// prompt in MainForm_FormClosing and stops if the user declines.
    /// </summary>
    private void exitMenuItem_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }

    /// <summary>
    /// Runs once the form is created and before it is shown. It sets the shared connection string
    /// and the title from values StoredPaths holds, then tries to load the background picture.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e)
    {
        // Maximizing here rather than in InitializeComponent means the window only fills the
        // screen once it is actually loaded.
        this.WindowState = FormWindowState.Maximized;
        string path = StoredPaths.ExportPath;
        // Example: if ExportPath is D:\Acc, the data source becomes D:\Acc\Firmalar\1\1.mdb,
        // opened through the Jet 4.0 OLE DB provider.
        ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + "\\Firmalar\\1\\1.mdb;";
        // Replaces the caption set in InitializeComponent with a fixed prefix followed by
        // StoredPaths.BackupPath.
        this.Text = "CALMELIO ÖN MUHASEBE >>>>>>" + StoredPaths.BackupPath;
        try
        {
            // The file name is relative, so it is looked up in the process's current working
            // directory. A missing or unreadable file is ignored, and the form keeps its plain
            // BackColor.
            System.Drawing.Bitmap bitmap = new Bitmap("backGround.jpg");
            this.BackgroundImage = bitmap;
        }
        catch
        {
            //do nothing
        }
    }

    private void searchMenuItem_Click(object sender, EventArgs e)
    {
        SearchForm SearchFrm = new SearchForm();
        SearchFrm.MdiParent = this;
        SearchFrm.Show();
    }

    private void recordSearchMenuItem_Click(object sender, EventArgs e)
    {
        RecordSearchForm RecordSearchFrm = new RecordSearchForm();
        RecordSearchFrm.MdiParent = this;
        RecordSearchFrm.Show();
    }

    private void invoiceMenuItem1_Click(object sender, EventArgs e)
    {
        // All four invoice items call this constructor with -1 as the first argument and differ
        // only in the resolved string. RecordDetailForm instead passes an id read from its grid.
        InvoiceForm InvoiceFrm = new InvoiceForm(-1, StringResolver.GetString(739024591));
        InvoiceFrm.MdiParent = this;
        InvoiceFrm.Show();
    }

    private void cardMenuItem1_Click(object sender, EventArgs e)
    {
        // The argument uses the same resolver id as cardMenuItem1.Text, so the form receives the
        // caption of the item that was clicked. The other card, data entry and balance items keep
        // this same pairing.
        CardForm CardFrm = new CardForm(StringResolver.GetString(739031032));
        CardFrm.MdiParent = this;
        CardFrm.Show();
    }

    private void listMenuItem_Click(object sender, EventArgs e)
    {
        ListForm ListFrm = new ListForm();
        ListFrm.MdiParent = this;
        ListFrm.Show();
    }

    private void cardMenuItem2_Click(object sender, EventArgs e)
    {
        CardForm CardFrm = new CardForm(StringResolver.GetString(739031015));
        CardFrm.MdiParent = this;
        CardFrm.Show();
    }

    private void dataEntryMenuItem1_Click(object sender, EventArgs e)
    {
        DataEntryForm DataEntryFrm = new DataEntryForm(StringResolver.GetString(739032819));
        DataEntryFrm.MdiParent = this;
        DataEntryFrm.Show();
    }

    private void dataEntryMenuItem2_Click(object sender, EventArgs e)
    {
        DataEntryForm DataEntryFrm = new DataEntryForm(StringResolver.GetString(739032786));
        DataEntryFrm.MdiParent = this;
        DataEntryFrm.Show();
    }

    private void itemListMenuItem_Click(object sender, EventArgs e)
    {
        ItemListForm ItemListFrm = new ItemListForm();
        ItemListFrm.MdiParent = this;
        ItemListFrm.Show();
    }

    private void balanceMenuItem1_Click(object sender, EventArgs e)
    {
        BalanceForm BalanceFrm = new BalanceForm(StringResolver.GetString(739017360));
        BalanceFrm.MdiParent = this;
        BalanceFrm.Show();
    }

    private void balanceMenuItem2_Click(object sender, EventArgs e)
    {
        BalanceForm BalanceFrm = new BalanceForm(StringResolver.GetString(739018050));
        BalanceFrm.MdiParent = this;
        BalanceFrm.Show();
    }

    private void balanceMenuItem3_Click(object sender, EventArgs e)
    {
        BalanceForm BalanceFrm = new BalanceForm(StringResolver.GetString(739017918));
        BalanceFrm.MdiParent = this;
        BalanceFrm.Show();
    }

    private void balanceMenuItem4_Click(object sender, EventArgs e)
    {
        BalanceForm BalanceFrm = new BalanceForm(StringResolver.GetString(739017469));
        BalanceFrm.MdiParent = this;
        BalanceFrm.Show();
    }

    private void limitMenuItem_Click(object sender, EventArgs e)
    {
        // No MdiParent is set here, so this form opens as a separate top-level window outside the
        // container.
        LimitForm LimitFrm = new LimitForm();
        LimitFrm.Show();
    }

    private void invoiceMenuItem2_Click(object sender, EventArgs e)
    {
        InvoiceForm InvoiceFrm = new InvoiceForm(-1, StringResolver.GetString(739024421));
        InvoiceFrm.MdiParent = this;
        InvoiceFrm.Show();
    }

    private void invoiceMenuItem3_Click(object sender, EventArgs e)
    {
        InvoiceForm InvoiceFrm = new InvoiceForm(-1, StringResolver.GetString(739024404));
        InvoiceFrm.MdiParent = this;
        InvoiceFrm.Show();
    }

    private void invoiceMenuItem4_Click(object sender, EventArgs e)
    {
        InvoiceForm InvoiceFrm = new InvoiceForm(-1, StringResolver.GetString(739024444));
        InvoiceFrm.MdiParent = this;
        InvoiceFrm.Show();
    }

    private void recordListMenuItem_Click(object sender, EventArgs e)
    {
        RecordListForm RecordListFrm = new RecordListForm();
        RecordListFrm.MdiParent = this;
        RecordListFrm.Show();
    }

    private void reportPrintMenuItem_Click(object sender, EventArgs e)
    {
        ReportPrintForm ReportPrintFrm = new ReportPrintForm();
        ReportPrintFrm.MdiParent = this;
        ReportPrintFrm.Show();
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
    {
        // The preset No is always overwritten by the dialog result. Only an explicit Yes lets the
        // close go ahead; any other answer sets Cancel and the window stays open.
        DialogResult res = DialogResult.No;
        res = MessageBox.Show("Çıkmak istediğinize eminmisiniz?","Çıkış",MessageBoxButtons.YesNo,MessageBoxIcon.Question);
        if(res == DialogResult.Yes)
        {
            e.Cancel = false;

        }
        else
        e.Cancel = true;
    }

    private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        // Ends the message loop once the main window has closed, which also closes top-level
        // windows not parented to it, such as LimitForm.
        Application.Exit();
    }

    private void recordsFormMenuItem_Click(object sender, EventArgs e)
    {
        RecordsForm RecordsFrm = new RecordsForm();
        RecordsFrm.MdiParent = this;
        RecordsFrm.Show();
    }

    private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
    }

    private void setupMenuItem_Click(object sender, EventArgs e)
    {
        SetupForm SetupFrm = new SetupForm();
        SetupFrm.MdiParent = this;
        SetupFrm.Show();
    }

    private void entryMenuItem_Click(object sender, EventArgs e)
    {
        EntryForm EntryFrm = new EntryForm();
        EntryFrm.MdiParent = this;
        EntryFrm.Show();
    }

    private void reportMenuItem_Click(object sender, EventArgs e)
    {
        ReportForm ReportFrm = new ReportForm();
        ReportFrm.MdiParent = this;
        ReportFrm.Show();
    }

    private void overviewMenuItem_Click(object sender, EventArgs e)
    {
        OverviewForm OverviewFrm = new OverviewForm();
        OverviewFrm.MdiParent = this;
        OverviewFrm.Show();
    }

    private void noteMenuItem_Click(object sender, EventArgs e)
    {
        NoteForm NoteFrm = new NoteForm();
        NoteFrm.MdiParent = this;
        NoteFrm.Show();
    }

    /// <summary>
    /// Disposes the component container when called with disposing true. The menu strip is in the
    /// form's Controls collection and is disposed by the base call.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every menu item and nests them through DropDownItems.AddRange, whose order is the
    /// order shown on screen. It resolves names and captions through StringResolver and wires each
    /// Click handler. Layout stays suspended until the end so the strip is measured once.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        this.menuStrip = new MenuStrip();
        this.fileMenuItem = new ToolStripMenuItem();
        this.setupMenuItem = new ToolStripMenuItem();
        this.entryMenuItem = new ToolStripMenuItem();
        this.exitMenuItem = new ToolStripMenuItem();
        this.recordsMenuItem = new ToolStripMenuItem();
        this.recordMenuItem = new ToolStripMenuItem();
        this.searchMenuItem = new ToolStripMenuItem();
        this.editMenuItem = new ToolStripMenuItem();
        this.recordEditMenuItem = new ToolStripMenuItem();
        this.recordSearchMenuItem = new ToolStripMenuItem();
        this.invoicesMenuItem = new ToolStripMenuItem();
        this.invoiceMenuItem1 = new ToolStripMenuItem();
        this.invoiceMenuItem2 = new ToolStripMenuItem();
        this.invoiceMenuItem3 = new ToolStripMenuItem();
        this.invoiceMenuItem4 = new ToolStripMenuItem();
        this.listMenuItem = new ToolStripMenuItem();
        this.cardsMenuItem = new ToolStripMenuItem();
        this.cardMenuItem1 = new ToolStripMenuItem();
        this.cardMenuItem2 = new ToolStripMenuItem();
        this.recordListMenuItem = new ToolStripMenuItem();
        this.dataEntryMenuItem = new ToolStripMenuItem();
        this.dataEntryMenuItem1 = new ToolStripMenuItem();
        this.dataEntryMenuItem2 = new ToolStripMenuItem();
        this.itemListMenuItem = new ToolStripMenuItem();
        this.balancesMenuItem = new ToolStripMenuItem();
        this.balanceMenuItem1 = new ToolStripMenuItem();
        this.balanceMenuItem2 = new ToolStripMenuItem();
        this.balanceMenuItem3 = new ToolStripMenuItem();
        this.balanceMenuItem4 = new ToolStripMenuItem();
        this.recordsFormMenuItem = new ToolStripMenuItem();
        this.reportPrintMenuItem = new ToolStripMenuItem();
        this.reportsMenuItem = new ToolStripMenuItem();
        this.reportMenuItem = new ToolStripMenuItem();
        this.overviewMenuItem = new ToolStripMenuItem();
        this.noteMenuItem = new ToolStripMenuItem();
        this.limitMenuItem = new ToolStripMenuItem();
        this.menuStrip.SuspendLayout();
        this.SuspendLayout();
        // 
        // menuStrip
        // 
        this.menuStrip.Items.AddRange(new ToolStripItem[] {
            this.fileMenuItem,
            this.recordsMenuItem,
            this.editMenuItem,
            this.invoicesMenuItem,
            this.cardsMenuItem,
            this.dataEntryMenuItem,
            this.balancesMenuItem,
            this.reportPrintMenuItem,
            this.reportsMenuItem,
            this.noteMenuItem,
            this.limitMenuItem});
        this.menuStrip.Location = new Point(0, 0);
        this.menuStrip.Name = StringResolver.GetString(739017265);
        this.menuStrip.Padding = new Padding(8, 2, 0, 2);
        this.menuStrip.Size = new Size(1144, 28);
        this.menuStrip.TabIndex = 0;
        this.menuStrip.Text = StringResolver.GetString(739017265);
        this.menuStrip.ItemClicked += new ToolStripItemClickedEventHandler(this.menuStrip_ItemClicked);
        // 
        // fileMenuItem
        // 
        this.fileMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.setupMenuItem,
            this.entryMenuItem,
            this.exitMenuItem});
        this.fileMenuItem.Name = StringResolver.GetString(739017254);
        this.fileMenuItem.Size = new Size(78, 24);
        this.fileMenuItem.Text = StringResolver.GetString(739017219);
        // 
        // setupMenuItem
        // 
        this.setupMenuItem.Name = StringResolver.GetString(739017341);
        this.setupMenuItem.Size = new Size(240, 24);
        this.setupMenuItem.Text = StringResolver.GetString(739017136);
        this.setupMenuItem.Click += new EventHandler(this.setupMenuItem_Click);
        // 
        // entryMenuItem
        // 
        this.entryMenuItem.Name = StringResolver.GetString(739017111);
        this.entryMenuItem.Size = new Size(240, 24);
        this.entryMenuItem.Text = StringResolver.GetString(739017016);
        this.entryMenuItem.Click += new EventHandler(this.entryMenuItem_Click);
        // 
        // exitMenuItem
        // 
        this.exitMenuItem.Name = StringResolver.GetString(739016963);
        this.exitMenuItem.Size = new Size(240, 24);
        this.exitMenuItem.Text = StringResolver.GetString(739017042);
        this.exitMenuItem.Click += new EventHandler(this.exitMenuItem_Click);
        // 
        // recordsMenuItem
        // 
        this.recordsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.recordMenuItem,
            this.searchMenuItem});
        this.recordsMenuItem.Name = StringResolver.GetString(739016881);
        this.recordsMenuItem.Size = new Size(67, 24);
        this.recordsMenuItem.Text = StringResolver.GetString(739016848);
        // 
        // recordMenuItem
        // 
        this.recordMenuItem.Name = StringResolver.GetString(739016834);
        this.recordMenuItem.Size = new Size(172, 24);
        this.recordMenuItem.Text = StringResolver.GetString(739016930);
        this.recordMenuItem.Click += new EventHandler(this.recordMenuItem_Click);
        // 
        // searchMenuItem
        // 
        this.searchMenuItem.Name = StringResolver.GetString(739016919);
        this.searchMenuItem.Size = new Size(172, 24);
        this.searchMenuItem.Text = StringResolver.GetString(739016758);
        this.searchMenuItem.Click += new EventHandler(this.searchMenuItem_Click);
        // 
        // editMenuItem
        // 
        this.editMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.recordEditMenuItem,
            this.recordSearchMenuItem});
        this.editMenuItem.Name = StringResolver.GetString(739016725);
        this.editMenuItem.Size = new Size(95, 24);
        this.editMenuItem.Text = StringResolver.GetString(739016808);
        // 
        // recordEditMenuItem
        // 
        this.recordEditMenuItem.Name = StringResolver.GetString(739016799);
        this.recordEditMenuItem.Size = new Size(195, 24);
        this.recordEditMenuItem.Text = StringResolver.GetString(739049395);
        this.recordEditMenuItem.Click += new EventHandler(this.recordEditMenuItem_Click);
        // 
        // recordSearchMenuItem
        // 
        this.recordSearchMenuItem.Name = StringResolver.GetString(739049380);
        this.recordSearchMenuItem.Size = new Size(195, 24);
        this.recordSearchMenuItem.Text = StringResolver.GetString(739049431);
        this.recordSearchMenuItem.Click += new EventHandler(this.recordSearchMenuItem_Click);
        // 
        // invoicesMenuItem
        // 
        this.invoicesMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.invoiceMenuItem1,
            this.invoiceMenuItem2,
            this.invoiceMenuItem3,
            this.invoiceMenuItem4,
            this.listMenuItem});
        this.invoicesMenuItem.Name = StringResolver.GetString(739049248);
        this.invoicesMenuItem.Size = new Size(79, 24);
        this.invoicesMenuItem.Text = StringResolver.GetString(739049217);
        // 
        // invoiceMenuItem1
        // 
        this.invoiceMenuItem1.Name = StringResolver.GetString(739049329);
        this.invoiceMenuItem1.Size = new Size(197, 24);
        this.invoiceMenuItem1.Text = StringResolver.GetString(739049140);
        this.invoiceMenuItem1.Click += new EventHandler(this.invoiceMenuItem1_Click);
        // 
        // invoiceMenuItem2
        // 
        this.invoiceMenuItem2.Name = StringResolver.GetString(739049097);
        this.invoiceMenuItem2.Size = new Size(197, 24);
        this.invoiceMenuItem2.Text = StringResolver.GetString(739049166);
        this.invoiceMenuItem2.Click += new EventHandler(this.invoiceMenuItem2_Click);
        // 
        // invoiceMenuItem3
        // 
        this.invoiceMenuItem3.Name = StringResolver.GetString(739049007);
        this.invoiceMenuItem3.Size = new Size(197, 24);
        this.invoiceMenuItem3.Text = StringResolver.GetString(739049050);
        this.invoiceMenuItem3.Click += new EventHandler(this.invoiceMenuItem3_Click);
        // 
        // invoiceMenuItem4
        // 
        this.invoiceMenuItem4.Name = StringResolver.GetString(739048887);
        this.invoiceMenuItem4.Size = new Size(197, 24);
        this.invoiceMenuItem4.Text = StringResolver.GetString(739048940);
        this.invoiceMenuItem4.Click += new EventHandler(this.invoiceMenuItem4_Click);
        // 
        // listMenuItem
        // 
        this.listMenuItem.Name = StringResolver.GetString(739048763);
        this.listMenuItem.Size = new Size(197, 24);
        this.listMenuItem.Text = StringResolver.GetString(739025335);
        this.listMenuItem.Click += new EventHandler(this.listMenuItem_Click);
        // 
        // cardsMenuItem
        // 
        this.cardsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.cardMenuItem1,
            this.cardMenuItem2,
            this.recordListMenuItem});
        this.cardsMenuItem.Name = StringResolver.GetString(739048728);
        this.cardsMenuItem.Size = new Size(62, 24);
        this.cardsMenuItem.Text = StringResolver.GetString(739048826);
        // 
        // cardMenuItem1
        // 
        this.cardMenuItem1.Name = StringResolver.GetString(739048823);
        this.cardMenuItem1.Size = new Size(151, 24);
        this.cardMenuItem1.Text = StringResolver.GetString(739031032);
        this.cardMenuItem1.Click += new EventHandler(this.cardMenuItem1_Click);
        // 
        // cardMenuItem2
        // 
        this.cardMenuItem2.Name = StringResolver.GetString(739048626);
        this.cardMenuItem2.Size = new Size(151, 24);
        this.cardMenuItem2.Text = StringResolver.GetString(739031015);
        this.cardMenuItem2.Click += new EventHandler(this.cardMenuItem2_Click);
        // 
        // recordListMenuItem
        // 
        this.recordListMenuItem.Name = StringResolver.GetString(739048697);
        this.recordListMenuItem.Size = new Size(151, 24);
        this.recordListMenuItem.Text = StringResolver.GetString(739048510);
        this.recordListMenuItem.Click += new EventHandler(this.recordListMenuItem_Click);
        // 
        // dataEntryMenuItem
        // 
        this.dataEntryMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.dataEntryMenuItem1,
            this.dataEntryMenuItem2,
            this.itemListMenuItem});
        this.dataEntryMenuItem.Name = StringResolver.GetString(739048492);
        this.dataEntryMenuItem.Size = new Size(75, 24);
        this.dataEntryMenuItem.Text = StringResolver.GetString(739048460);
        // 
        // dataEntryMenuItem1
        // 
        this.dataEntryMenuItem1.Name = StringResolver.GetString(739048575);
        this.dataEntryMenuItem1.Size = new Size(164, 24);
        this.dataEntryMenuItem1.Text = StringResolver.GetString(739032819);
        this.dataEntryMenuItem1.Click += new EventHandler(this.dataEntryMenuItem1_Click);
        // 
        // dataEntryMenuItem2
        // 
        this.dataEntryMenuItem2.Name = StringResolver.GetString(739048382);
        this.dataEntryMenuItem2.Size = new Size(164, 24);
        this.dataEntryMenuItem2.Text = StringResolver.GetString(739032786);
        this.dataEntryMenuItem2.Click += new EventHandler(this.dataEntryMenuItem2_Click);
        // 
        // itemListMenuItem
        // 
        this.itemListMenuItem.Name = StringResolver.GetString(739048441);
        this.itemListMenuItem.Size = new Size(164, 24);
        this.itemListMenuItem.Text = StringResolver.GetString(739048403);
        this.itemListMenuItem.Click += new EventHandler(this.itemListMenuItem_Click);
        // 
        // balancesMenuItem
        // 
        this.balancesMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.balanceMenuItem1,
            this.balanceMenuItem2,
            this.balanceMenuItem3,
            this.balanceMenuItem4,
            this.recordsFormMenuItem});
        this.balancesMenuItem.Name = StringResolver.GetString(739048391);
        this.balancesMenuItem.Size = new Size(52, 24);
        this.balancesMenuItem.Text = StringResolver.GetString(739048227);
        // 
        // balanceMenuItem1
        // 
        this.balanceMenuItem1.Name = StringResolver.GetString(739048222);
        this.balanceMenuItem1.Size = new Size(186, 24);
        this.balanceMenuItem1.Text = StringResolver.GetString(739017360);
        this.balanceMenuItem1.Click += new EventHandler(this.balanceMenuItem1_Click);
        // 
        // balanceMenuItem2
        // 
        this.balanceMenuItem2.Name = StringResolver.GetString(739048283);
        this.balanceMenuItem2.Size = new Size(186, 24);
        this.balanceMenuItem2.Text = StringResolver.GetString(739018050);
        this.balanceMenuItem2.Click += new EventHandler(this.balanceMenuItem2_Click);
        // 
        // balanceMenuItem3
        // 
        this.balanceMenuItem3.Name = StringResolver.GetString(739048260);
        this.balanceMenuItem3.Size = new Size(186, 24);
        this.balanceMenuItem3.Text = StringResolver.GetString(739017918);
        this.balanceMenuItem3.Click += new EventHandler(this.balanceMenuItem3_Click);
        // 
        // balanceMenuItem4
        // 
        this.balanceMenuItem4.Name = StringResolver.GetString(739048091);
        this.balanceMenuItem4.Size = new Size(186, 24);
        this.balanceMenuItem4.Text = StringResolver.GetString(739017469);
        this.balanceMenuItem4.Click += new EventHandler(this.balanceMenuItem4_Click);
        // 
        // recordsFormMenuItem
        // 
        this.recordsFormMenuItem.Name = StringResolver.GetString(739048188);
        this.recordsFormMenuItem.Size = new Size(186, 24);
        this.recordsFormMenuItem.Text = StringResolver.GetString(739048151);
        this.recordsFormMenuItem.Click += new EventHandler(this.recordsFormMenuItem_Click);
        // 
        // reportPrintMenuItem
        // 
        this.reportPrintMenuItem.Name = StringResolver.GetString(739047998);
        this.reportPrintMenuItem.Size = new Size(154, 24);
        this.reportPrintMenuItem.Text = StringResolver.GetString(739048043);
        this.reportPrintMenuItem.Click += new EventHandler(this.reportPrintMenuItem_Click);
        // 
        // reportsMenuItem
        // 
        this.reportsMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.reportMenuItem,
            this.overviewMenuItem});
        this.reportsMenuItem.Name = StringResolver.GetString(739047866);
        this.reportsMenuItem.Size = new Size(147, 24);
        this.reportsMenuItem.Text = StringResolver.GetString(739047927);
        // 
        // reportMenuItem
        // 
        this.reportMenuItem.Name = StringResolver.GetString(739047878);
        this.reportMenuItem.Size = new Size(160, 24);
        this.reportMenuItem.Text = StringResolver.GetString(739018742);
        this.reportMenuItem.Click += new EventHandler(this.reportMenuItem_Click);
        // 
        // overviewMenuItem
        // 
        this.overviewMenuItem.Name = StringResolver.GetString(739047716);
        this.overviewMenuItem.Size = new Size(160, 24);
        this.overviewMenuItem.Text = StringResolver.GetString(739047687);
        this.overviewMenuItem.Click += new EventHandler(this.overviewMenuItem_Click);
        // 
        // noteMenuItem
        // 
        this.noteMenuItem.Name = StringResolver.GetString(739047798);
        this.noteMenuItem.Size = new Size(95, 24);
        this.noteMenuItem.Text = StringResolver.GetString(739018263);
        this.noteMenuItem.Click += new EventHandler(this.noteMenuItem_Click);
        // 
        // limitMenuItem
        // 
        this.limitMenuItem.Name = StringResolver.GetString(739047767);
        this.limitMenuItem.Size = new Size(83, 24);
        this.limitMenuItem.Text = StringResolver.GetString(739026241);
        this.limitMenuItem.Click += new EventHandler(this.limitMenuItem_Click);
        // 
        // MainForm
        // 
        this.AutoScaleDimensions = new SizeF(8F, 16F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.BackColor = SystemColors.GradientActiveCaption;
        this.BackgroundImageLayout = ImageLayout.Center;
        this.ClientSize = new Size(1144, 661);
        this.Controls.Add(this.menuStrip);
        this.Cursor = Cursors.Arrow;
        this.Icon = ((Icon)(resources.GetObject(StringResolver.GetString(739031820))));
        this.IsMdiContainer = true;
        this.MainMenuStrip = this.menuStrip;
        this.Margin = new Padding(4);
        this.Name = StringResolver.GetString(739047576);
        this.Text = StringResolver.GetString(739047572);
        this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        this.FormClosed += new FormClosedEventHandler(this.MainForm_FormClosed);
        this.Load += new EventHandler(this.MainForm_Load);
        this.menuStrip.ResumeLayout(false);
        this.menuStrip.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The units dialog of RecordForm and RecordEditForm2. The table it edits is hidden in its
/// callers, so it shows nothing; closing it raises the change event so the callers reload.
/// </summary>
public sealed class ItemForm : Form
{
    public ItemForm()
    {
        InitializeComponent();
    }

    public delegate void ItemChangedHandler();

    event ItemChangedHandler itemChanged;

    public void AddItemChangedHandler(ItemChangedHandler handler)
    {
        itemChanged += handler;
    }

    private void ItemForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (itemChanged != null) itemChanged();
    }

    private void InitializeComponent()
    {
        this.ClientSize = new Size(400, 300);
        this.Name = "ItemForm";
        this.Text = "Birimler";
        this.FormClosed += new FormClosedEventHandler(this.ItemForm_FormClosed);
    }
}

using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Opened from the main menu. Nothing in the program says what this screen holds, so it is a
/// plain titled form.
/// </summary>
public sealed class ItemListForm : Form
{
    public ItemListForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.ClientSize = new Size(600, 400);
        this.Name = "ItemListForm";
        this.Text = "Stok Listesi";
    }
}

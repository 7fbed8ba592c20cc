using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Opened from the main menu. Nothing in the program says what this screen holds, so it is a
/// plain form titled by the kind the menu hands in.
/// </summary>
public sealed class DataEntryForm : Form
{
    public DataEntryForm(string kind)
    {
        InitializeComponent();
        this.Text = kind;
    }

    private void InitializeComponent()
    {
        this.ClientSize = new Size(600, 400);
        this.Name = "DataEntryForm";
    }
}

using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Opened from the main menu. Nothing in the program says what this screen holds, so it is a
/// plain titled form.
/// </summary>
public sealed class NoteForm : Form
{
    public NoteForm()
    {
        InitializeComponent();
    }

    private void InitializeComponent()
    {
        this.ClientSize = new Size(600, 400);
        this.Name = "NoteForm";
        this.Text = "Notlar";
    }
}

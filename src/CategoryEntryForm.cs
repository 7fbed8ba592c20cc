using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// The categories dialog of RecordForm and RecordEditForm2. The table it edits is hidden in its
/// callers, so it shows nothing; closing it raises the change event so the callers reload.
/// </summary>
public sealed class CategoryEntryForm : Form
{
    public CategoryEntryForm()
    {
        InitializeComponent();
    }

    public delegate void CategoriesChangedHandler();

    event CategoriesChangedHandler categoriesChanged;

    public void AddCategoriesChangedHandler(CategoriesChangedHandler handler)
    {
        categoriesChanged += handler;
    }

    private void CategoryEntryForm_FormClosed(object sender, FormClosedEventArgs e)
    {
        if (categoriesChanged != null) categoriesChanged();
    }

    private void InitializeComponent()
    {
        this.ClientSize = new Size(400, 300);
        this.Name = "CategoryEntryForm";
        this.Text = "Kategoriler";
        this.FormClosed += new FormClosedEventHandler(this.CategoryEntryForm_FormClosed);
    }
}

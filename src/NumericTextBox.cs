#pragma warning disable 1591

/// <summary>
/// Accepts only digits, number separators, the negative sign, control keys such as backspace and
/// the copy, cut, paste and select-all shortcuts, and optionally spaces
/// </summary>
public sealed class NumericTextBox : System.Windows.Forms.TextBox
{
    
    /// <summary>
    /// Spaces are refused unless SetSpacesAllowed(true) is called.
    /// </summary>
    private bool spacesAllowed = false;

    public NumericTextBox()
    {
    }

    /// <summary>
    /// Overridden to add stuff to the keypress it inherits from the textbox.
    /// We intercept the keypress to check if the key pressed is either a 
    /// decimal or a number
    /// </summary>
    /// <param name="e">EventArguments</param>
    protected override void OnKeyPress(System.Windows.Forms.KeyPressEventArgs e)
    {
        // The base handler runs first, so its subscribers see every key, including ones blocked
        // below.
        base.OnKeyPress(e);
        // Separators and sign come from the current culture and are read on every key, so they
        // follow a culture change.
        System.Globalization.NumberFormatInfo numberFormat = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
        string decimalSeparator = numberFormat.NumberDecimalSeparator;
        string groupSeparator = numberFormat.NumberGroupSeparator;
        string negativeSign = numberFormat.NegativeSign;
        string keyInput = e.KeyChar.ToString();
        if (char.IsDigit(e.KeyChar))
        {
        }
        else if ((keyInput.Equals(decimalSeparator) 
                    || (keyInput.Equals(groupSeparator) 
                    || keyInput.Equals(negativeSign))))
        {
        }
        else if (char.IsControl(e.KeyChar))
        {
        }
        else if ((spacesAllowed && (e.KeyChar == ' ')))
        {
        }
        else
        {
            // Setting Handled drops the character; checking single keys does not stop pasted text
            // or badly ordered input.
            e.Handled = true;
        }
    }

    public int GetIntValue()
    {
        // Throws on empty text or on any separator or space the box lets through.
        return int.Parse(this.Text);
    }

    public decimal GetDecimalValue()
    {
        return decimal.Parse(this.Text);
    }

    public void SetSpacesAllowed(bool allowed)
    {
        spacesAllowed = allowed;
    }

    public bool GetSpacesAllowed()
    {
        return spacesAllowed;
    }
}

#pragma warning restore 1591

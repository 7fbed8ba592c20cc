/*
 * Sends single key presses to NumericTextBox's OnKeyPress by reflection and treats Handled as a
 * refusal. The culture is tr-TR, whose decimal separator is a comma and group separator a period,
 * so both must pass. A space is refused until SetSpacesAllowed(true) is called.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class NumericTextBoxTests
{
    /// <summary>
    /// Returns true when the box swallowed the key by setting Handled.
    /// </summary>
    static bool Refused(NumericTextBox box, char key)
    {
        KeyPressEventArgs e = new KeyPressEventArgs(key);
        Private.Call(box, "OnKeyPress", e);
        return e.Handled;
    }

    [Fact]
    public void LetsThroughDigitsTheCulturesSeparatorsSignAndControlKeysOnly()
    {
        Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
        NumericTextBox box = new NumericTextBox();

        foreach (char key in "09,.-\b") Assert.False(Refused(box, key), "refused " + key);
        foreach (char key in "a+ /") Assert.True(Refused(box, key), "let through " + key);

        box.SetSpacesAllowed(true);
        Assert.False(Refused(box, ' '));
    }
}

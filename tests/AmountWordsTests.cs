/*
 * Checks AmountWords.DigitsToWords on four digit strings, from zero to over a million, against
 * their Turkish spellings.
 */
using Xunit;

public class AmountWordsTests
{
    [Theory]
    [InlineData("0", "SIFIR")]
    [InlineData("115", "YÜZONBEŞ")]
    [InlineData("1000", "BİN")]
    [InlineData("1200000", "BİRMİLYON İKİYÜZBİN")]
    public void SpellsTheDigitsInTurkish(string digits, string words)
    {
        Assert.Equal(words, AmountWords.DigitsToWords(digits));
    }
}

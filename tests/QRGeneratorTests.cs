using System;
using Xunit;

public class QRGeneratorTests
{
    // Version 1 is 21 modules, version 2 is 25; the quiet zone adds 4 a side.
    [Theory]
    [InlineData("hello", 21)]
    [InlineData("hello, world!", 25)]
    public void GenerateQRReturnsPngOfTheCode(string text, int modules)
    {
        byte[] png = Convert.FromBase64String(new QRGenerator.QRGenerator().GenerateQR(text));
        Assert.Equal(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, png[..8]);
        Assert.Equal((modules + 8) * 20, png[16] << 24 | png[17] << 16 | png[18] << 8 | png[19]);
    }
}

/*
 * Turns text into a QR code and returns it as a Base64-encoded PNG string, exposed through a COM
 * class whose IDispatch interface lets late-bound COM clients call it.
 */
using QRCoder;
using System;
using System.Runtime.InteropServices;

namespace QRGenerator
{
    [ComVisible(true)]
    [Guid("B597FC9D-AB10-4A84-96EE-FF220CE95847")]
    [ClassInterface(ClassInterfaceType.None)]
    public class QRGenerator : IQRGenerator
    {
        public string GenerateQR(string text)
        {
            using (QRCodeGenerator qrGenerator = new QRCodeGenerator())
            {
                // Error correction level Q lets a reader recover about a quarter of damaged
                // codewords.
                using (PngByteQRCode qrCodeBitmap = new PngByteQRCode(qrGenerator.CreateQrCode(text, QRCodeGenerator.ECCLevel.Q, false, false, QRCodeGenerator.EciMode.Default)))
                {
                    // Each module is drawn 20 pixels wide, and the quiet-zone border is included.
                    return Convert.ToBase64String(qrCodeBitmap.GetGraphic(20, true));
                }
            }
        }
    }

    [ComVisible(true)]
    [Guid("0A19DF8F-9940-471B-8871-A3D3EBAD957B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IQRGenerator
    {
        string GenerateQR(string text);
    }
}

/*
 * Prints the base64 PNG QR code for the first command-line argument.
 */
#:project src/QRGenerator.csproj
// With no argument, args[0] throws IndexOutOfRangeException.
Console.WriteLine(new QRGenerator.QRGenerator().GenerateQR(args[0]));

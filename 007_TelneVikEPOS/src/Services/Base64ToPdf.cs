/*
 * Decodes base64 PDF text and writes it to Ofd\{number}.pdf under the current directory. It
 * creates the folder if needed, overwrites any existing file and returns that relative path.
 */
using System;
using System.IO;

namespace TelneVik.E_POS.Services
{
    public static class Base64ToPdf
    {
        public static string SaveToFile(string base64Content,string number)
        {
            var catalogName = "Ofd";
            if (!Directory.Exists(catalogName))
            {
                Directory.CreateDirectory(catalogName);
            }

            var fileName = $"{catalogName}\\{number}.pdf";
            File.WriteAllBytes(fileName, Convert.FromBase64String(base64Content));

            return fileName;
        }
    }
}

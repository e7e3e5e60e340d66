using System;
using System.Windows.Forms;

namespace PSA2401
{
    class Program
    {
        static void Main(string[] args)
        {
            string pathOfExe = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string fileName = System.IO.Path.GetFileName(pathOfExe);
            // Prefixing the directory separator makes the replacement also strip the separator, so the
            // program's folder is left to combine with the manual name.
            fileName = System.IO.Path.DirectorySeparatorChar + fileName;
            pathOfExe = pathOfExe.Replace(fileName, "");
            pathOfExe = System.IO.Path.Combine(pathOfExe, "PSV-2401manual.pdf");

            try
            {
                // This opens the PDF through its file association. A missing file or no viewer
                // throws Win32Exception, a SystemException, which is caught below.
                System.Diagnostics.Process.Start(pathOfExe);
            }
            catch (SystemException)
            {
                System.Windows.Forms.MessageBox.Show(
                    "取説がダウンロードされていません。",
                    "質問",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button2);
            }
        }
    }
}

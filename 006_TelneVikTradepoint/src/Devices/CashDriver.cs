/*
 * Sends a one-page print job to the default printer and shows any exception in a message box
 * instead of letting it propagate.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace TelneVik.Tradepoint.Devices
{
    public static class CashDriver
    {

        public static void OpenWithPriner()
        {
            try
            {
                var pd = new PrintDocument();

                pd.PrintPage += (s, ee) =>
                {
                    ee.Graphics.DrawString(".", new Font("Arial", 20), new SolidBrush(Color.Red), new PointF(20, 20));
                };
                // Print blocks until the job is spooled and raises PrintPage once, since
                // HasMorePages is never set.
                pd.Print();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.ToString());
            }
        }
    }
}

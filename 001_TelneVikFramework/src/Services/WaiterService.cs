/*
 * Extension methods that show and close the DevExpress wait form WaitForm1. ShowWaiter ties the
 * wait form to the given form, while CloseWaiter closes it through the splash manager without
 * using its argument.
 */
using TelneVik.Data;

namespace TelneVik.Framework.Services
{
    public static class WaiterService
    { 
        public static void ShowWaiter(this System.Windows.Forms.Form control)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(control, typeof(WaitForm1), false, false, false);
        }
        public static void CloseWaiter(this System.Windows.Forms.Form control)
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
        }
    }
}

using System.Windows.Forms;

namespace Odev.App
{
    internal static class ApplicationConfiguration
    {
        // İlk form açılmadan önce Windows Forms ayarlarını yapar.
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}

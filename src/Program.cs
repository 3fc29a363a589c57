using System;
using System.Windows.Forms;

namespace ScreenConfigurator
{
    static class Program
    {
        /// <summary>
        /// Точка входа: редактор изображения бегущей строки
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            FormEditor FE = new FormEditor();
            FE.SetData(null, true);
            FE.ShowDialog();
        }
    }
}

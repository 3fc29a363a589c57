using System;
using System.Reflection;
using System.Windows.Forms;

namespace ScreenConfigurator
{
    /// <summary>
    /// Окно "О программе": название, версия, авторские права и описание из атрибутов сборки
    /// </summary>
    public partial class AboutBoxMain : Form
    {
        // Конструктор класса
        public AboutBoxMain()
        {
            // This call must come first, because it creates the labels and text box that the lines
            // below write to.
            InitializeComponent();

            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;

            this.Text = "О программе " + title;
            labelProductName.Text = title;
            labelVersion.Text = "Версия " + assembly.GetName().Version.ToString();
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
            textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}

using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("ScreenConfigurator")]
[assembly: AssemblyDescription("Редактор изображения бегущей строки ЭКРАН-ИНФО")]
[assembly: AssemblyProduct("ScreenConfigurator")]
[assembly: AssemblyCopyright("Copyright © 2026")]
[assembly: ComVisible(false)]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
[assembly: InternalsVisibleTo("ScreenConfigurator.Tests")]

// Stands in for the pendant's framework (TAF): it finds the view through its start-panel attribute,
// installs it, shows it as the application's window and, once that closes, uninstalls and disposes it.
namespace DRAVEVIO.Robotics.Tps.Views.Example
{
    using System;
    using System.IO;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Windows.Forms;

    using DRAVEVIO.Robotics.Taf.Base;

    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var info = typeof(TpsViewInfo).GetCustomAttribute<TacStartPanelInfoAttribute>();
            var type = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, info.AssemblyName)).GetType(info.ClassName, true);
            // A compiled call, unlike Activator, lets the view's own exception end the program unwrapped.
            var view = Expression.Lambda<Func<Form>>(Expression.New(type)).Compile()();
            var setup = (ITacSetup)view;
            if (setup.Install(null, null))
            {
                Application.Run(view);
                setup.Uninstall();
            }
            view.Dispose();
        }
    }
}

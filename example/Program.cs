using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.Runtime;
using AcadApplication = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Example
{
    /// <summary>
    /// Does AutoCAD's part: opens the drawing named on the command line (a new drawing without
    /// one), loads the plug-in and runs its command CNANNOT as AutoCAD does, then keeps the
    /// palette set's window running until it is closed.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                AcadApplication.DocumentManager.Open(args[0]);
            }
            Assembly plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "MelveVio.dll"));
            foreach (Type type in plugin.GetTypes())
            {
                foreach (MethodInfo method in type.GetMethods())
                {
                    CommandMethodAttribute command = method.GetCustomAttribute<CommandMethodAttribute>();
                    if (command != null && command.GlobalName == "CNANNOT")
                    {
                        Console.WriteLine("Commande: CNANNOT");
                        method.Invoke(Activator.CreateInstance(type), null);
                    }
                }
            }
            if (Application.OpenForms.Count > 0)
            {
                Application.Run(Application.OpenForms[0]);
            }
        }
    }
}

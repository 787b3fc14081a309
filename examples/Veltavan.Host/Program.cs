using System;
using System.AddIn;
using System.IO;
using System.Linq;
using System.Reflection;
using RightNow.AddIns.AddInViews;

namespace Veltavan.Host
{
    /// <summary>
    /// Does the host's part for an add-in: finds the [AddIn] class in the add-in assembly (the
    /// first argument, or Veltavan.dll beside this program), creates it, initializes it and hands
    /// it the automation context.
    /// </summary>
    internal class Program
    {
        private class GlobalContext : IGlobalContext
        {
        }

        private class AutomationContext : IAutomationContext
        {
        }

        private static int Main(string[] args)
        {
            var path = args.Length > 0
                ? Path.GetFullPath(args[0])
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Veltavan.dll");
            var type = Assembly.LoadFrom(path).GetTypes()
                .First(t => t.GetCustomAttribute<AddInAttribute>() != null);
            var attribute = type.GetCustomAttribute<AddInAttribute>();
            Console.WriteLine("Add-in: {0} {1} ({2})", attribute.Name, attribute.Version, type.FullName);

            var addIn = (IAutomationClient) Activator.CreateInstance(type);
            var initialized = addIn.Initialize(new GlobalContext());
            Console.WriteLine("Initialize returned {0}", initialized);
            addIn.SetAutomationContext(new AutomationContext());
            Console.WriteLine("SetAutomationContext done");
            return initialized ? 0 : 1;
        }
    }
}

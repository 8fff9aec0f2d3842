/*
 * Runs the plug-in outside its host from the command line. It registers the host services in a
 * Unity container, with the property list built from the arguments, and initializes Module. It
 * then resolves the plug-in under its register key, prints the commands shown for the navigation
 * type, and executes each one that can execute. Services must be registered before Module is
 * resolved, and Module's Initialize runs before the keyed resolve.
 */
using System;
using System.Linq;
using BelneLia.TorroRex.Infrastructure;
using BelneLia.TorroRex.UI.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Unity;

namespace AFAM.AthenaSupporter.Example
{
    /// <summary>
    /// Plays the host: usage NAVTYPE [Name=Formula | Name]...
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            // With no arguments navtype is null, and that null is passed on to
            // IsShowInCurrentContext.
            string navtype = args.FirstOrDefault();
            // Split with a count of 2 keeps later '=' signs in the formula: "A=b=c" gives Name "A"
            // and FormulaString "b=c", while "Title" gives a null FormulaString.
            var properties = args.Skip(1).Select(a => a.Split(new[] { '=' }, 2))
                .Select(p => new AfamProperty { Name = p[0], FormulaString = p.Length > 1 ? p[1] : null });

            var container = new UnityContainer();
            container.RegisterInstance<IEventAggregator>(new EventAggregator());
            container.RegisterInstance<IAfamDocument>(new AfamDocument());
            container.RegisterInstance<IAfamPropertyList>(new AfamPropertyList(properties));
            container.RegisterInstance<IScreenFactoryCatalog>(new ScreenFactoryCatalog());
            container.RegisterInstance<ICommonShellViewRegistry>(new CommonShellViewRegistry());

            // As Prism's module loading does.
            container.Resolve<Module>().Initialize();
            IAfamPlugIn plugIn = container.Resolve<IAfamPlugIn>(new AfamPlugInRegister().PlugInRegisterKey);
            // The bool that Initialize returns is not checked here.
            plugIn.Initialize(null);

            // ToList evaluates the filter once, so the count, the printout and the clicks all use
            // the same commands.
            var shown = plugIn.GetUICommandList().Where(c => c.IsShowInCurrentContext(navtype)).ToList();
            if (shown.Count == 0)
            {
                Console.WriteLine("No button shows for navigation type '{0}'.", navtype);
            }
            foreach (IAfamPlugInCommand command in shown)
            {
                Console.WriteLine("{0} / {1}: {2} ({3})", command.TabItemName, command.GroupItemName,
                    command.ControlItemDisplayName, command.sToolTip);
            }
            foreach (IAfamPlugInCommand command in shown.Where(c => c.ImplementCommand.CanExecute(null)))
            {
                Console.WriteLine("Clicking {0}...", command.ControlItemDisplayName);
                // Each click is caught on its own, so one command that throws does not stop the
                // later ones; only the message is printed.
                try
                {
                    command.ImplementCommand.Execute(null);
                }
                catch (Exception e)
                {
                    Console.WriteLine("The click stopped: {0}", e.Message);
                }
            }
        }
    }
}

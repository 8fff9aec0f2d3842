/*
 * Module the host initializes to add the Athena supporter plug-in to Unity as a named IAfamPlugIn
 * mapping. The screen factory catalog and view registry arrive through the constructor and are
 * kept in fields.
 */
using Microsoft.Practices.Composite.Modularity;
using Unity;
using System.Windows;
using BelneLia.Visualisation.CommonShell;
using BelneLia.TorroRex.UI.Infrastructure;

namespace AFAM.AthenaSupporter
{
    public class Module : IModule
    {
        private IUnityContainer _container;
        private IScreenFactoryCatalog _screenFactoryCatalog;
        private ICommonShellViewRegistry _viewRegistry;

        public Module(IUnityContainer container,
            IScreenFactoryCatalog screenFactoryCatalog,
            ICommonShellViewRegistry viewRegistry)
        {
            _container = container;
            _screenFactoryCatalog = screenFactoryCatalog;
            _viewRegistry = viewRegistry;
        }

        public void Initialize()
        {
            // The name lets several plug-ins share the IAfamPlugIn interface; with no lifetime
            // manager given, each resolve builds a new instance.
            this._container.RegisterType<IAfamPlugIn, AFAMAthenaSupporterPlugin>("AFAMAthenaSupporterPlugin");
        }
    }
}

// Stand-in for the host program that loads the plug-in: its plug-in, document and shell types,
// only the members that the plug-in calls, and plain classes for the host's part to register.
using System.Collections.Generic;
using System.Windows.Input;

namespace BelneLia.TorroRex.UI.Infrastructure
{
    public interface IAfamPlugIn
    {
        bool Initialize(object args);
        IEnumerable<IAfamPlugInCommand> GetUICommandList();
    }

    public abstract class AFAMBasicPlugIn : IAfamPlugIn
    {
        public bool Error { get; set; }
        public abstract bool Initialize(object args);
        public abstract IEnumerable<IAfamPlugInCommand> GetUICommandList();
    }

    public interface IAfamPlugInCommand
    {
        string TabItemName { get; }
        string GroupItemName { get; }
        string ControlItemName { get; }
        string ControlItemDisplayName { get; }
        string sToolTip { get; }
        ICommand ImplementCommand { get; }
        bool IsShowInCurrentContext(string navtype);
    }

    public abstract class AfamBasicPlugInCommand : IAfamPlugInCommand
    {
        public string TabItemName { get; set; }
        public string GroupItemName { get; set; }
        public string ControlItemName { get; set; }
        public string ControlItemDisplayName { get; set; }
        public string sToolTip { get; set; }
        public ICommand ImplementCommand { get; set; }
        public abstract bool IsShowInCurrentContext(string navtype);
    }
}

namespace BelneLia.TorroRex.Infrastructure
{
    public interface IAfamDocument
    {
    }

    public interface IAfamProperty
    {
        string Name { get; }
        string FormulaString { get; }
    }

    public interface IAfamPropertyList
    {
        IEnumerable<IAfamProperty> Properties { get; }
    }

    public class AfamDocument : IAfamDocument
    {
    }

    public class AfamProperty : IAfamProperty
    {
        public string Name { get; set; }
        public string FormulaString { get; set; }
    }

    public class AfamPropertyList : IAfamPropertyList
    {
        public AfamPropertyList(IEnumerable<IAfamProperty> properties)
        {
            Properties = new List<IAfamProperty>(properties);
        }

        public IEnumerable<IAfamProperty> Properties { get; }
    }
}

namespace BelneLia.Visualisation.CommonShell
{
    public interface IScreenFactoryCatalog
    {
    }

    public interface ICommonShellViewRegistry
    {
    }

    public class ScreenFactoryCatalog : IScreenFactoryCatalog
    {
    }

    public class CommonShellViewRegistry : ICommonShellViewRegistry
    {
    }
}

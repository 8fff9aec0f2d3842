// Stand-in for Prism's Composite Application Library (Microsoft.Practices.Composite), which no
// registry serves: only the members that the plug-in and its host's part call.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Composite.Modularity
{
    public interface IModule
    {
        void Initialize();
    }
}

namespace Microsoft.Practices.Composite.Events
{
    public interface IEventAggregator
    {
    }

    public class EventAggregator : IEventAggregator
    {
    }
}

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        readonly Action<T> _executeMethod;
        readonly Func<T, bool> _canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _executeMethod = executeMethod;
            _canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public bool CanExecute(object parameter) => _canExecuteMethod((T)parameter);

        public void Execute(object parameter) => _executeMethod((T)parameter);
    }
}

// Stand-in for the command classes of the host GUI and its libraries: delegate commands whose
// enabled state comes from a method or from a view property.
using System;
using System.Windows.Input;
using BelneLia.BravilioCxs;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;

        /// <summary>
        /// This stub accepts a null execute delegate without a check. Prism's DelegateCommand
        /// throws ArgumentNullException when both delegates are null.
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod = null)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecuteMethod == null || canExecuteMethod((T)parameter);
        }

        public void Execute(object parameter)
        {
            executeMethod((T)parameter);
        }

        public void RaiseCanExecuteChanged()
        {
            var handler = CanExecuteChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}

namespace BelneLia.Visualisation.Controls.Support.Commands
{
    public class RelayActionCommand<T> : Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<T>
    {
        public RelayActionCommand(Action<T> execute, Func<T, bool> canExecute)
            : base(execute, canExecute)
        {
        }
    }
}

namespace BelneLia.BravilioCxs.CxsViewModel
{
    /// <summary>A command enabled while the view property at a path (such as "cmdAddCanExecute.Value") is true.</summary>
    public class CxvDelegateCommand<T> : Microsoft.Practices.Composite.Presentation.Commands.DelegateCommand<T>
    {
        public CxvDelegateCommand(Action<T> execute)
            : base(execute)
        {
        }

        public CxvDelegateCommand(Action<T> execute, CxvViewModel source, string canExecutePropertyPath)
            : base(execute, p => source.ResolveViewPropertyPath(canExecutePropertyPath) as bool? == true)
        {
            source.PropertyChanged += (sender, e) => RaiseCanExecuteChanged();
        }
    }

    public class CxvActionResult
    {
        public CxvActionResult(bool succeeded, object result)
        {
            Succeeded = succeeded;
            Result = result;
        }

        public bool Succeeded { get; private set; }

        public object Result { get; private set; }
    }
}

/*
 * Base for commands that take an optional can-execute predicate and leave Execute to subclasses.
 * CanExecute is re-queried when WPF's CommandManager suggests it, not by the command itself.
 */
using System;
using System.Diagnostics;
using System.Windows.Input;

namespace QUADAVAN.View.Interactions.Commands
{
    public abstract class CommandBase : ICommand
    {
        private readonly Predicate<object> _canExecute;
        public event EventHandler CanExecuteChanged
        {
            add
            {
                CommandManager.RequerySuggested += value;
            }
            remove
            {
                CommandManager.RequerySuggested -= value;
            }
        }

        public CommandBase(Predicate<object> canExecute)
        {
            _canExecute = canExecute;
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            // A null predicate makes the command always executable.
            return _canExecute == null || _canExecute.Invoke(parameter);
        }

        public abstract void Execute(object parameter);
    }
}

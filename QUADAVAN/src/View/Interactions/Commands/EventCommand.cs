/*
 * Wraps a delegate that takes event args and an element. The typed Execute passes both straight
 * through. ICommand.Execute passes null args and the parameter cast to UIElement, which is null if
 * the parameter is not one. canExecute is handed to CommandBase, and a null execute delegate
 * throws at construction.
 */
using System;

using System.Windows;

namespace QUADAVAN.View.Interactions.Commands {
    public class EventCommand : CommandBase {
        public delegate void EventAction(EventArgs e, UIElement element);

        private readonly EventAction _execute;
        public EventCommand(EventAction execute) : this(execute, null) { }

        public EventCommand(EventAction execute, Predicate<object> canExecute) : base(canExecute) {
            if (execute == null) {
                throw new ArgumentNullException("execute");
            }
            _execute = execute;
        }

        public void Execute(EventArgs e, UIElement element) {
            _execute(e, element);
        }

        public override void Execute(object parameter) {
            _execute(null, parameter as UIElement);
        }
    }

}

using System;
using System.Reflection;

namespace LorreLia.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// An action that does not keep its target alive; once the target is collected it does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakAction(Action<T> action)
        {
            _target = action.Target == null ? null : new WeakReference(action.Target);
            _method = action.Method;
        }

        public void Execute(T parameter)
        {
            var target = _target?.Target;
            if (_target == null || target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }

    /// <summary>
    /// A function that does not keep its target alive; once the target is collected it gives the
    /// default value.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;

        public WeakFunc(Func<TResult> func)
        {
            _target = func.Target == null ? null : new WeakReference(func.Target);
            _method = func.Method;
        }

        public TResult Execute()
        {
            var target = _target?.Target;
            return _target == null || target != null ? (TResult)_method.Invoke(target, null) : default;
        }
    }
}

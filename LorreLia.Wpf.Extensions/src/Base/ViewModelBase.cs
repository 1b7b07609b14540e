using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace LorreLia.Wpf.Extensions.Base
{
    /// <summary>
    /// Raises PropertyChanged for the properties it sets.
    /// </summary>
    public class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The view model of a window: told when the view has loaded, asked whether it may close, and
    /// able to close it.
    /// </summary>
    public class ViewModelBase : BindableBase
    {
        /// <summary>
        /// Raised with the dialog result when the view model closes its view.
        /// </summary>
        public event Action<bool> Close;

        public virtual void ViewLoaded() { }

        public virtual bool CanClose(object parameter) => true;

        public void CloseView(bool dialogResult) => Close?.Invoke(dialogResult);
    }

    /// <summary>
    /// A view model whose view shows the errors of its validated properties.
    /// </summary>
    public class ViewModelBaseWithUIValidation : ViewModelBase
    {
    }
}

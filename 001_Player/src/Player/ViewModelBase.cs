using System.ComponentModel;

namespace Player {
    /// <summary>
    /// Base of the view models: raises PropertyChanged for the name given. PlayerViewModel raises
    /// it from engine threads as well as the UI thread.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName) {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}

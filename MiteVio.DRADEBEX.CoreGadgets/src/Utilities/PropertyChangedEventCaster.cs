/*
 * Implements INotifyPropertyChanged as a standalone helper that an owner can hold or inherit and
 * call to raise PropertyChanged, either as itself or on behalf of another sender.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MiteVio.DRADEBEX.CoreGadgets.Utilities {
    public class PropertyChangedEventCaster : INotifyPropertyChanged {
        #region INotifyPropertyChanged メンバ

        private PropertyChangedEventHandler eventHandler;
        /// <summary>
        /// Subscribing and unsubscribing lock on this instance, so concurrent callers cannot lose
        /// each other's changes to the delegate.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { eventHandler += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { eventHandler -= value; }
        }

        public void NotifyPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Does nothing when no handler is subscribed.
            if (eventHandler != null) {
                eventHandler(sender, e);
            }
        }

        /// <summary>
        /// Builds a fresh PropertyChangedEventArgs on each call.
        /// </summary>
        public void NotifyPropertyChanged(object sender, string propertyName) {
            this.NotifyPropertyChanged(sender, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Overloads without a sender report this helper itself as the sender.
        /// </summary>
        public void NotifyPropertyChanged(PropertyChangedEventArgs e) {
            this.NotifyPropertyChanged(this, e);
        }

        public void NotifyPropertyChanged(string propertyName) {
            this.NotifyPropertyChanged(this, propertyName);
        }

        #endregion
    }
}

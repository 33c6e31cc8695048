/*
 * Holds one notification's type, three text lines, an ID and a link as bindable properties. Each
 * setter stores its value in a private backing field and then calls OnPropertyChanged with the
 * property's name. That call raises PropertyChanged so that bound views re-read the value.
 * Constructing an instance raises no events.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Net.Http;
using System.Net.Http.Headers;
using System.ComponentModel;

namespace WPFWindows 
{
    #region NorleLorNotification class
    public class NorleLorNotification : INotifyPropertyChanged
    {
        //Setup the private types - this includes a property for notification 
        //that will allow a MVVM structure to have a property change event raised in XAML to
        //trigger XAML action/update
        private notifyTypes prnotifytype;
        private string prline1;
        private string prline2;
        private string prline3;
        private string prid;
        private string prlink;

        /// <summary>
        /// Stays null until a handler subscribes; each property setter raises it through
        /// OnPropertyChanged after storing the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Leaves notifyType at its enum default and every string null; assigning them later
        /// through the properties raises a change event for each one.
        /// </summary>
        public NorleLorNotification()
        {

        }

        /// <summary>
        /// Writes the backing fields directly rather than through the setters, so no
        /// PropertyChanged events fire while the object is being built.
        /// </summary>
        public NorleLorNotification(notifyTypes NOTIFYTYPE, string LINE1, string LINE2, string LINE3, string PRID, string LINK)
        {
            prnotifytype = NOTIFYTYPE;
            prline1 = LINE1;
            prline2 = LINE2;
            prline3 = LINE3;
            prid = PRID;
            prlink = LINK;
        }

        public notifyTypes notifyType
        {
            get
            {
                return prnotifytype;
            }
            set
            {
                prnotifytype = value;
                // The name passed must match the property exactly, including case, or bound views
                // will not refresh; the event fires even when the new value equals the old one.
                OnPropertyChanged(new PropertyChangedEventArgs("notifyType"));
            }
        }

        public string line1
        {
            get
            {
                return prline1;
            }
            set
            {
                prline1 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("line1"));
            }
        }

        public string line2
        {
            get
            {
                return prline2;
            }
            set
            {
                prline2 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("line2"));
            }
        }

        public string line3
        {
            get
            {
                return prline3;
            }
            set
            {
                prline3 = value;
                OnPropertyChanged(new PropertyChangedEventArgs("line3"));
            }
        }

        public string ID
        {
            get
            {
                return prid;
            }
            set
            {
                prid = value;
                OnPropertyChanged(new PropertyChangedEventArgs("ID"));
            }
        }

        public string link
        {
            get
            {
                return prlink;
            }
            set
            {
                prlink = value;
                OnPropertyChanged(new PropertyChangedEventArgs("link"));
            }
        }

        /// <summary>
        /// Because this is public, other code can raise a change notification for any property name
        /// without assigning a value.
        /// </summary>
        public void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw a
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, e);
            }
        }
    }
    #endregion
}

/*
 * Holds three strings for one list row and raises PropertyChanged whenever one of them takes a new
 * value, so bound views refresh. Each setter stores the value and notifies only when it differs
 * from the stored one. Assigning the same value again therefore stays silent.
 */
namespace SendMessage
{
    using System.ComponentModel;

    public class ItemViewModel : INotifyPropertyChanged
    {
        private string _lineOne;
        private string _lineThree;
        private string _lineTwo;

        public string LineOne
        {
            get
            {
                return this._lineOne;
            }

            set
            {
                // String inequality compares contents, so assigning an equal string raises no
                // event; assigning null when the field is already null is also silent.
                if (value != this._lineOne)
                {
                    this._lineOne = value;
                    this.NotifyPropertyChanged("LineOne");
                }
            }
        }

        public string LineThree
        {
            get
            {
                return this._lineThree;
            }

            set
            {
                if (value != this._lineThree)
                {
                    this._lineThree = value;
                    this.NotifyPropertyChanged("LineThree");
                }
            }
        }

        public string LineTwo
        {
            get
            {
                return this._lineTwo;
            }

            set
            {
                if (value != this._lineTwo)
                {
                    this._lineTwo = value;
                    this.NotifyPropertyChanged("LineTwo");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void NotifyPropertyChanged(string propertyName)
        {
            // The handler is copied to a local before the null check, so a subscriber removed
            // between the check and the call cannot cause a null invocation.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

/*
 * Holds the page-level state: a sample string property with change notification and an observable
 * collection of ItemViewModel rows. The collection is created once in the constructor, and because
 * its setter is private, bound views keep the same reference and see rows arrive through
 * collection events. LoadData appends sixteen fixed rows and only then sets IsDataLoaded, which
 * callers check so loading happens once.
 */
namespace SendMessage
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    public class MainViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// This starting value is returned by SampleProperty until a different string is assigned.
        /// </summary>
        private string _sampleProperty = "示例运行时属性值";

        public MainViewModel()
        {
            // Creating the collection here means Items is never null; a binding made before
            // LoadData sees an empty collection that fills in later.
            this.Items = new ObservableCollection<ItemViewModel>();
        }

        /// <summary>
        /// Only LoadData sets this, after all of its rows are added; no PropertyChanged is raised
        /// when it changes.
        /// </summary>
        public bool IsDataLoaded { get; private set; }

        /// <summary>
        /// The private setter keeps this one instance for the object's lifetime; the property
        /// raises no change notice, so a replaced collection would not reach existing bindings.
        /// </summary>
        public ObservableCollection<ItemViewModel> Items { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is read into a local before the null check, so an unsubscribe between the
        /// check and the call cannot cause a null invocation; with no subscribers, nothing happens.
        /// </summary>
        private void NotifyPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public string SampleProperty
        {
            get
            {
                return this._sampleProperty;
            }

            set
            {
                // Equal string contents raise no event, and assigning null over null is also
                // silent.
                if (value != this._sampleProperty)
                {
                    this._sampleProperty = value;
                    this.NotifyPropertyChanged("SampleProperty");
                }
            }
        }

        /// <summary>
        /// Each Add raises CollectionChanged, so bound lists grow row by row. Nothing is cleared
        /// first, so a second call would leave thirty-two rows.
        /// </summary>
        public void LoadData()
        {
            // The initializer runs the ItemViewModel setters before the row is added, and nothing
            // is subscribed to that new object yet, so those PropertyChanged events reach no one.
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时一",
                LineTwo = "Maecenas praesent accumsan bibendum",
                LineThree = "Facilisi faucibus habitant inceptos interdum lobortis nascetur pharetra placerat pulvinar sagittis senectus sociosqu"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时二",
                LineTwo = "Dictumst eleifend facilisi faucibus",
                LineThree = "Suscipit torquent ultrices vehicula volutpat maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时三",
                LineTwo = "Habitant inceptos interdum lobortis",
                LineThree = "Habitant inceptos interdum lobortis nascetur pharetra placerat pulvinar sagittis senectus sociosqu suscipit torquent"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时四",
                LineTwo = "Nascetur pharetra placerat pulvinar",
                LineThree = "Ultrices vehicula volutpat maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时五",
                LineTwo = "Maecenas praesent accumsan bibendum",
                LineThree = "Maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos interdum lobortis nascetur"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时六",
                LineTwo = "Dictumst eleifend facilisi faucibus",
                LineThree = "Pharetra placerat pulvinar sagittis senectus sociosqu suscipit torquent ultrices vehicula volutpat maecenas praesent"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时七",
                LineTwo = "Habitant inceptos interdum lobortis",
                LineThree = "Accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos interdum lobortis nascetur pharetra placerat"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时八",
                LineTwo = "Nascetur pharetra placerat pulvinar",
                LineThree = "Pulvinar sagittis senectus sociosqu suscipit torquent ultrices vehicula volutpat maecenas praesent accumsan bibendum"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时九",
                LineTwo = "Maecenas praesent accumsan bibendum",
                LineThree = "Facilisi faucibus habitant inceptos interdum lobortis nascetur pharetra placerat pulvinar sagittis senectus sociosqu"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十",
                LineTwo = "Dictumst eleifend facilisi faucibus",
                LineThree = "Suscipit torquent ultrices vehicula volutpat maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十一",
                LineTwo = "Habitant inceptos interdum lobortis",
                LineThree = "Habitant inceptos interdum lobortis nascetur pharetra placerat pulvinar sagittis senectus sociosqu suscipit torquent"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十二",
                LineTwo = "Nascetur pharetra placerat pulvinar",
                LineThree = "Ultrices vehicula volutpat maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十三",
                LineTwo = "Maecenas praesent accumsan bibendum",
                LineThree = "Maecenas praesent accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos interdum lobortis nascetur"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十四",
                LineTwo = "Dictumst eleifend facilisi faucibus",
                LineThree = "Pharetra placerat pulvinar sagittis senectus sociosqu suscipit torquent ultrices vehicula volutpat maecenas praesent"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十五",
                LineTwo = "Habitant inceptos interdum lobortis",
                LineThree = "Accumsan bibendum dictumst eleifend facilisi faucibus habitant inceptos interdum lobortis nascetur pharetra placerat"
            });
            this.Items.Add(new ItemViewModel
            {
                LineOne = "运行时十六",
                LineTwo = "Nascetur pharetra placerat pulvinar",
                LineThree = "Pulvinar sagittis senectus sociosqu suscipit torquent ultrices vehicula volutpat maecenas praesent accumsan bibendum"
            });
            // Setting this last means IsDataLoaded reads true only once all sixteen rows are in
            // Items; an exception in any Add above leaves it false.
            this.IsDataLoaded = true;
        }
    }
}

/*
 * A tree node for an organisation whose children may be people or sub-organisations. It raises
 * change notifications so that bound views refresh. Setting AreChildrenVisible to false makes
 * Children return a shared empty list but keeps the real list. Both property names are announced,
 * so a bound tree reads the child list again.
 */
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace TreeViewExpandByPath
{
    public class OrganisationModel : INotifyPropertyChanged
    {
        public OrganisationModel()
        {
            Children = new ObservableCollection<object>();
        }

        /// <summary>
        /// Every instance shares this list as its hidden-children result.
        /// </summary>
        private static IList emptyList = new List<object>();
        private IList children;
        private bool areChildrenVisible = true;

        public event PropertyChangedEventHandler PropertyChanged;
        public string OrganisationName { get; set; }

        public bool AreChildrenVisible
        {
            get
            {
                return areChildrenVisible;
            }
            set
            {
                // Assigning the current value again raises no events.
                if (areChildrenVisible != value)
                {
                    areChildrenVisible = value;
                    OnPropertyChanged("AreChildrenVisible");
                    // Children is announced too, because its getter result depends on this flag.
                    OnPropertyChanged("Children");
                }
            }
        }

        public IList Children
        {
            get
            {
                if (AreChildrenVisible)
                {
                    return children;
                }
                else
                {
                   return emptyList;
                }
            }
            set
            {
                // This is a reference comparison. The list is stored even while hidden, and the
                // getter returns it once AreChildrenVisible is true again.
                if (children != value)
                {
                    children = value;
                    OnPropertyChanged("Children");
                }
            }
        }

        public override string ToString()
        {
            return OrganisationName;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A null or empty name is dropped here instead of being raised as an event.
            if (string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}

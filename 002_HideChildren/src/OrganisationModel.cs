/*
 * Models an organisation node whose Children can be hidden without throwing the stored list away.
 * The Children getter returns either the stored list or a shared empty list, depending on
 * AreChildrenVisible. Toggling visibility raises change notifications for both properties, so
 * bound views read Children again and collapse or restore the subtree. ToString supplies the
 * display text.
 */
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace HideChildren
{
    public class OrganisationModel : INotifyPropertyChanged
    {
        /// <summary>
        /// One list is shared by all instances while they are hidden; nothing here adds to it, so
        /// every hidden node reports zero children.
        /// </summary>
        private static IList emptyList = new List<object>();

        private IList children;

        private bool areChildrenVisible = true;

        public OrganisationModel()
        {
            this.Children = new ObservableCollection<object>();
        }

        public string OrganisationName
        {
            get;
            set;
        }

        public bool AreChildrenVisible
        {
            get
            {
                return this.areChildrenVisible;
            }
            set
            {
                if (this.areChildrenVisible != value)
                {
                    this.areChildrenVisible = value;

                    this.OnPropertyChanged("AreChildrenVisible");
                    // Children's returned value depends on visibility, so listeners must hear it
                    // changed even though the stored list did not.
                    this.OnPropertyChanged("Children");
                }
            }
        }

        public IList Children
        {
            get
            {
                return (this.AreChildrenVisible) ? this.children : emptyList;
            }
            set
            {
                // Assigning the same list again raises nothing; a different list raises Children
                // even while hidden.
                if (this.children != value)
                {
                    this.children = value;

                    this.OnPropertyChanged("Children");
                }
            }
        }

        public override string ToString()
        {
            return OrganisationName;
        }

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // A null or empty property name is dropped rather than raised.
            if(string.IsNullOrEmpty(propertyName))
            {
                return;
            }

            if(this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}

/*
 * The main view builds a sample organisation hierarchy and binds it to the tree view. A button
 * click clears that binding.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;

namespace TreeViewExpandByPath
{
    public partial class Page : UserControl
    {
        /// <summary>
        /// Returns a list with a single root whose names include the given name. The root holds one
        /// person and Organisation 1.1. Organisation 1.1 holds Organisation 2.1 and two people.
        /// Organisation 2.1 holds 3.1, whose one person gets no suffix. For example, "Org. Inc."
        /// gives the root "Top Organisation Org. Inc.".
        /// </summary>
        public static IList<OrganisationModel> GetTopOrganisation(string name)
        {
            IList<OrganisationModel> organisations = new ObservableCollection<OrganisationModel>();
            // Each initializer's Children replaces the collection made by the constructor.
            // Organisation 3.1 gets a plain List, so changes to it raise no collection
            // notifications.
            organisations.Add(new OrganisationModel()
            {
                OrganisationName = string.Format("Top Organisation {0}", name),
                Children = new ObservableCollection<object>()
                {
                    new PersonModel(){Name=string.Format("Person1 {0}",name)},                    
                    new OrganisationModel(){OrganisationName = string.Format("Organisation 1.1 {0}", name), 
                        Children = new ObservableCollection<object>(){
                                                new OrganisationModel(){OrganisationName = string.Format("Organisation 2.1 {0}", name), 
                                                    Children = new ObservableCollection<object>(){
                                                        new OrganisationModel(){OrganisationName = string.Format("Organisation 3.1 {0}", name), 
                                                        Children = new List<object>() {new PersonModel() {Name = "Person 3.1.1"}}}
                                                    }},
                                                new PersonModel() { Name = string.Format("Person 1.1 {0}", name) },
                                                new PersonModel() { Name = string.Format("Person 1.2 {0}", name) }}}}});

            return organisations;
        }
    
        public Page()
        {
            InitializeComponent();
    
            this.treeView.ItemsSource = GetTopOrganisation("Org. Inc.");
        }       

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A null ItemsSource empties the tree, and nothing in this class binds it again.
            this.treeView.ItemsSource = null; 
        }
    }
}

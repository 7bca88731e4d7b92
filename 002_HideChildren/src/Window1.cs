/*
 * Builds a fixed sample hierarchy of organisations and people and binds it as the ItemsSource of
 * the window's tree view. GetTopOrganisation nests four organisation levels, with people mixed in
 * at the first and second levels and under the last organisation. Most names are suffixed with the
 * given text. The constructor calls it once after InitializeComponent.
 */
using System.Collections;
using Telerik.Windows.Controls;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace HideChildren
{
    public partial class Window1 : System.Windows.Window
    {
        public static IList<OrganisationModel> GetTopOrganisation(string name)
        {// bad example, mixed with visual logic
            ObservableCollection<OrganisationModel> organisations = new ObservableCollection<OrganisationModel>();

            OrganisationModel topOrg1 = new OrganisationModel()
            {
                OrganisationName = string.Format("Top Organisation {0}", name),
            };

            // first level
            ObservableCollection<object> firstLevelChildren = new ObservableCollection<object>();
            // Siblings keep insertion order, so this person comes before Organisation 1.1 at the
            // first level.
            firstLevelChildren.Add(new PersonModel { Name = string.Format("Person1 {0}", name) });

            OrganisationModel secondOrg11 = new OrganisationModel { OrganisationName = string.Format("Organisation 1.1 {0}", name) };

            // second level
            ObservableCollection<object> secondLevelChildren = new ObservableCollection<object>();
            OrganisationModel thirdOrg21 = new OrganisationModel { OrganisationName = string.Format("Organisation 2.1 {0}", name) };

            // third level
            ObservableCollection<object> thirdLevelChildren = new ObservableCollection<object>();
            // This Children is a plain List rather than an ObservableCollection, so later
            // additions raise no collection change, and its person name carries no suffix.
            OrganisationModel lastOrg3 = new OrganisationModel { OrganisationName = string.Format("Organisation 3.1 {0}", name), Children = new List<object> { new PersonModel { Name = "Person 3.1.1" } } };

            thirdLevelChildren.Add(lastOrg3);

            // Each child list is filled before it is assigned, so the single Children notification
            // already sees the full contents.
            thirdOrg21.Children = thirdLevelChildren;

            secondLevelChildren.Add(thirdOrg21);

            // Organisation 2.1 was added first, so it lists before these two people.
            secondLevelChildren.Add(new PersonModel { Name = string.Format("Person 1.1 {0}", name) });
            secondLevelChildren.Add(new PersonModel { Name = string.Format("Person 1.2 {0}", name) });

            secondOrg11.Children = secondLevelChildren;
            firstLevelChildren.Add(secondOrg11);

            topOrg1.Children = firstLevelChildren;
            organisations.Add(topOrg1);
            // The result holds one root, Top Organisation; because it is an ObservableCollection,
            // roots added later also reach the bound view.
            return organisations;
        }

        public Window1()
        {
            this.InitializeComponent();            
            // With the name "Org. Inc." the root reads "Top Organisation Org. Inc." and its first
            // child reads "Person1 Org. Inc.".
            this.treeView.ItemsSource = Window1.GetTopOrganisation("Org. Inc.");
        }
    }
}

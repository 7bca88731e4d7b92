/*
 * Checks that the built program embeds its startup window's compiled XAML under the key WPF looks
 * up. It also checks that two organisation models hide their children when AreChildrenVisible
 * turns false and give back the same list when it turns true, announcing each change.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Resources;
using Xunit;

namespace Tests
{
    public class HideChildrenTests
    {
        [Fact]
        public void BuiltProgramHoldsWindow1WhereStartupUriLooks()
        {
            var assembly = typeof(HideChildren.OrganisationModel).Assembly;
            var keys = new List<string>();
            // The entry keys of the compiled-XAML resource are gathered so the assertion can look
            // for the startup window.
            using (var stream = assembly.GetManifestResourceStream("HideChildren.g.resources"))
            using (var reader = new ResourceReader(stream))
            {
                var entries = reader.GetEnumerator();
                while (entries.MoveNext())
                {
                    keys.Add((string)entries.Key);
                }
            }

            // App's StartupUri is "Window1.xaml"; WPF looks it up as window1.baml.
            Assert.Contains("window1.baml", keys);
        }

        [Fact]
        public void HideChildrenOrganisationHidesAndRestoresChildren()
        {
            var organisation = new HideChildren.OrganisationModel();
            AssertHidesAndRestores(organisation, () => organisation.Children, value => organisation.AreChildrenVisible = value);
        }

        [Fact]
        public void TreeViewExpandByPathOrganisationHidesAndRestoresChildren()
        {
            var organisation = new TreeViewExpandByPath.OrganisationModel();
            AssertHidesAndRestores(organisation, () => organisation.Children, value => organisation.AreChildrenVisible = value);
        }

        /// <summary>
        /// Delegates let one check cover both unrelated model types; the list is filled before the
        /// handler is attached, so filling it adds no notices.
        /// </summary>
        private static void AssertHidesAndRestores(INotifyPropertyChanged organisation, System.Func<IList> children, System.Action<bool> setVisible)
        {
            IList stored = children();
            stored.Add("Person 1");
            var announced = new List<string>();
            organisation.PropertyChanged += (sender, e) => announced.Add(e.PropertyName);

            // Setting the value it already has announces nothing.
            setVisible(true);
            Assert.Empty(announced);

            setVisible(false);
            // While hidden the list reads empty, and AreChildrenVisible must be announced before
            // Children.
            Assert.Empty(children());
            Assert.Equal(new[] { "AreChildrenVisible", "Children" }, announced);

            setVisible(true);
            // The very list filled earlier must come back, so hiding keeps its items.
            Assert.Same(stored, children());
            Assert.Equal(new[] { "AreChildrenVisible", "Children", "AreChildrenVisible", "Children" }, announced);
        }
    }
}

/*
 * Picks a data template for a tree item. It matches the item's runtime type name against an
 * attached DataTypeName value set on each template in Templates. XAML fills Templates through the
 * content property.
 */
using System.Windows;
using System.Collections.Generic;
using System.Windows.Markup;
using Telerik.Windows.Controls;
using System.Collections;

namespace TreeViewExpandByPath
{
    [ContentProperty("Templates")]
    public class TypeTemplateSelector : DataTemplateSelector
    {
        /// <summary>
        /// It is attached so XAML can set it on DataTemplate elements. Unset templates read as
        /// null.
        /// </summary>
        public static readonly DependencyProperty DataTypeNameProperty = DependencyProperty.RegisterAttached("DataTypeName", typeof(string), typeof(TypeTemplateSelector), null);

        public static string GetDataTypeName(DependencyObject obj)
        {
            return (string)obj.GetValue(DataTypeNameProperty);                  
        }

        public static void SetDataTypeName(DependencyObject obj, string value)
        {
            obj.SetValue(DataTypeNameProperty, value);
        }

        public TypeTemplateSelector()
        {
            this.Templates = new List<DataTemplate>();
        }

        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            // This is the simple type name without a namespace, so an OrganisationModel item must
            // be matched by the bare tag "OrganisationModel".
            string typeName = item.GetType().Name;

            // The first template in list order whose tag matches wins. If none match, null is
            // returned.
            foreach (var currentTemplate in this.Templates)
            {
                DataTemplate template = currentTemplate as DataTemplate;

                string currentTypeName = TypeTemplateSelector.GetDataTypeName(template);

                if (currentTypeName == typeName)
                {
                    return template;
                }
            }

            return null;
        }

        public IList Templates { get; private set; }
    }
}

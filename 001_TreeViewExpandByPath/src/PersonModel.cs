/*
 * A leaf tree item for a person, shown by its Name.
 */
namespace TreeViewExpandByPath
{
    public class PersonModel
    {
        public string Name { get; set; }

        public override string ToString()
        {
            return Name;
        }
    }
}

/*
 * A leaf person entry whose Name serves as its display text.
 */
namespace HideChildren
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

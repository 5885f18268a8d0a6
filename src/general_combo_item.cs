/*
 * Pairs a display name with a value, and ToString returns the name so that a ComboBox shows it.
 */
namespace map_provider
{
    public class general_combo_item<T>
    {
        public string Name;
        public T Value;

        public general_combo_item(string name, T value)
        {
            this.Name = name;
            this.Value = value;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}

namespace MagicStove
{
    /// <summary>
    /// A cinnamon ingredient
    /// </summary>
    public class Cinnamon : BaseIngredient
    {
        /// <summary>
        /// Any Cinnamon instance matches any other, since ingredient lookups compare types, not
        /// instances.
        /// </summary>
        public override string Name { get { return "Cinnamon"; } }
    }
}

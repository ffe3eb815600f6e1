namespace MagicStove
{
    /// <summary>
    /// A banana ingredient
    /// </summary>
    public class Banana : BaseIngredient
    {
        /// <summary>
        /// Any Banana instance matches any other, since ingredient lookups compare types, not
        /// instances.
        /// </summary>
        public override string Name { get { return "Banana"; } }
    }
}

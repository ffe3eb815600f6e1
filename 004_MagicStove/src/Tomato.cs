namespace MagicStove
{
    /// <summary>
    /// A tomato ingredient
    /// </summary>
    public class Tomato : BaseIngredient
    {
        /// <summary>
        /// Any Tomato instance matches any other, since ingredient lookups compare types, not
        /// instances.
        /// </summary>
        public override string Name { get { return "Tomato"; } }
    }
}

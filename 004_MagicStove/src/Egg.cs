namespace MagicStove
{
    /// <summary>
    /// An egg ingredient
    /// </summary>
    public class Egg : BaseIngredient
    {
        /// <summary>
        /// Any Egg instance matches any other, since ingredient lookups compare types, not
        /// instances.
        /// </summary>
        public override string Name { get { return "Egg"; } }
    }
}

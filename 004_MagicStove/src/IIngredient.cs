namespace MagicStove
{
    /// <summary>
    /// Describes an ingredient that has a name.
    /// </summary>
    public interface IIngredient
    {
        /// <summary>
        /// Gets the name of the ingredient.
        /// </summary>
        string Name { get; }
    }
}

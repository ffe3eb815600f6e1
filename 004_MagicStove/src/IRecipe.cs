namespace MagicStove
{
    /// <summary>
    /// Describes a recipe, that can cook meals using ingredients.
    /// </summary>
    public interface IRecipe
    {
        /// <summary>
        /// Gets the name of the recipe.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets a list of ingredients that is needed for the recipe.
        /// </summary>
        ReadOnlyIngredients NeededIngredients { get; }

        /// <summary>
        /// Cook a meal using a list of ingredients. Will remove the ingredients from the list if it has what is needed.
        /// </summary>
        IMeal Cook(Ingredients ingredients);
    }
}

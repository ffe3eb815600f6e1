using System;

namespace MagicStove
{
    /// <summary>
    /// When the stove does not have enough ingredients to cook a recipe this exception is thrown
    /// </summary>
    public class NotEnoughIngredientsException : Exception
    {
        /// <summary>
        /// Initializes a new NotEnoughIngredientsException.
        /// </summary>
        public NotEnoughIngredientsException(IRecipe recipe) : this(recipe, null) { }

        /// <summary>
        /// Initializes a new instance of the NotEnoughIngredientsException class for the specified recipe and a reference to the inner exception that is the cause of this exception.
        /// </summary>
        /// <param name="recipe">The recipe that could not be cooked.</param>
        /// <param name="innerException">The exception that is the cause of the current exception. If innerException is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
        public NotEnoughIngredientsException(IRecipe recipe, Exception innerException) : base($"Not enough ingredients to cook {recipe.Name}.", innerException) { }
    }
}

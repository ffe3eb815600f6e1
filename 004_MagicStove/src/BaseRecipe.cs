using System;
using System.Linq;

namespace MagicStove
{
    /// <summary>
    /// A base recipe class. Use this to extend other recipes.
    /// </summary>
    public abstract class BaseRecipe : IRecipe
    {
        public abstract string Name { get; }
        public abstract ReadOnlyIngredients NeededIngredients { get; }

        public BaseRecipe()
        {
        }

        /// <summary>
        /// Check if the ingredients contain everything that is needed and removes them if so. If not it throws a NotEnoughIngredientsException.
        /// </summary>
        public IMeal Cook(Ingredients ingredients)
        {
            foreach (var ingredient in NeededIngredients)
            {
                // Uses the (type, amount) overload, so the check is at-least-amount by type.
                if (!ingredients.Contains(ingredient))
                {
                    throw new NotEnoughIngredientsException(this);
                }
            }
            // Every needed ingredient is there, so none is taken before a shortage is found.
            foreach (var ingredient in NeededIngredients)
            {
                ingredients.Add(ingredient.Key, -ingredient.Value);
            }
            return CookMeal();
        }

        protected abstract IMeal CookMeal();
    }
}

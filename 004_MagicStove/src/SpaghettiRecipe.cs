/*
 * Describes spaghetti: the needed amounts are set once in the constructor, and CookMeal returns a
 * SpaghettiMeal after BaseRecipe.Cook removes them from the stock.
 */
namespace MagicStove
{
    /// <summary>
    /// A spaghetti recipe
    /// </summary>
    public class SpaghettiRecipe : BaseRecipe
    {
        private ReadOnlyIngredients _ingredients;

        public SpaghettiRecipe()
        {
            Ingredients ingredients = new Ingredients();

            // Each type is added once here, because a second Add of the same type would add to its
            // existing amount.
            ingredients.Add(new Spaghetti(), 5);
            ingredients.Add(new Tomato(), 3);
            ingredients.Add(new MincedMeat(), 1);
            _ingredients = new ReadOnlyIngredients(ingredients);
        }

        protected override IMeal CookMeal()
        {
            return new SpaghettiMeal();
        }

        public override string Name => "Spaghetti";

        public override ReadOnlyIngredients NeededIngredients => _ingredients;
    }
}

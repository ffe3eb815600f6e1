/*
 * Describes apple pie: the constructor sets the needed amounts once, and BaseRecipe.Cook removes
 * them from the stock before calling CookMeal for an ApplePieMeal.
 */
namespace MagicStove
{
    /// <summary>
    /// An apple pie recipe
    /// </summary>
    public class ApplePieRecipe : BaseRecipe
    {
        private ReadOnlyIngredients _ingredients;

        public ApplePieRecipe()
        {
            Ingredients ingredients = new Ingredients();

            ingredients.Add(new Apple(), 5);
            ingredients.Add(new Flour(), 1);
            ingredients.Add(new Egg(), 1);
            ingredients.Add(new Cinnamon(), 3);
            // Stock is matched by ingredient type, so these new instances match any Apple, Flour,
            // Egg or Cinnamon held.
            _ingredients = new ReadOnlyIngredients(ingredients);
        }

        protected override IMeal CookMeal()
        {
            return new ApplePieMeal();
        }

        public override ReadOnlyIngredients NeededIngredients => _ingredients;

        public override string Name => "Apple pie";
    }
}

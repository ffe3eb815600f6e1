/*
 * Describes banana bread: the needed amounts are set once in the constructor, and CookMeal returns
 * a BananaBreadMeal after BaseRecipe.Cook removes them.
 */
namespace MagicStove
{
    /// <summary>
    /// A Banana bread recipe
    /// </summary>
    public class BananaBreadRecipe : BaseRecipe
    {
        private ReadOnlyIngredients _ingredients;

        public BananaBreadRecipe()
        {
            Ingredients ingredients = new Ingredients();

            ingredients.Add(new Flour(), 2);
            ingredients.Add(new Salt(), 1);
            ingredients.Add(new Egg(), 2);
            ingredients.Add(new Banana(), 3);
            // The wrapper copies the enumerated pairs into a list, so later changes to ingredients
            // would not reach it.
            _ingredients = new ReadOnlyIngredients( ingredients );
        }

        protected override IMeal CookMeal()
        {
            return new BananaBreadMeal();
        }

        public override string Name => "Banana bread";

        public override ReadOnlyIngredients NeededIngredients => _ingredients;

    }
}

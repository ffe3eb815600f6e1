using System.Collections.Generic;

namespace MagicStove
{
    /// <summary>
    /// A stove, that can cook recipes with a inner dictionary for ingredients.
    /// </summary>
    public class Stove : Ingredients
    {
        public delegate void MealCookedEventHandler(object sender, MealCookedEventArgs e);
        public event MealCookedEventHandler MealCooked;

        /// <summary>
        /// Kept in insertion order; CookMeals tries recipes in this order, so earlier recipes get
        /// shared ingredients first.
        /// </summary>
        private List<IRecipe> _recipes;
        /// <summary>
        /// Create a new, empty stove.
        /// </summary>
        public Stove()
        {
            _recipes = new List<IRecipe>();
        }

        /// <summary>
        /// Adds a list of <see cref="IRecipe"/> to the list of recipes in the stove. Cooks the meal.
        /// </summary>
        public void AddRecipes(IEnumerable<IRecipe> recipes)
        {
            _recipes.AddRange(recipes);
            // A recipe added when enough ingredients are already present is cooked right away.
            CookMeals();
        }

        /// <summary>
        /// Adds a <see cref="IRecipe"/> to the list of recipes in the stove. Cooks the meal.
        /// </summary>
        public void AddRecipes(IRecipe recipe)
        {
            _recipes.Add(recipe);
            CookMeals();
        }

        //Attempts to cook a meal.
        //If it has enough ingredients, cooks the meal and uses up its ingredients
        private void CookMeals()
        {
            foreach (var recipe in _recipes)
            {
                // Every needed ingredient must be present in at least the needed amount.
                var ableToCook = true;
                foreach (var neededIngredient in recipe.NeededIngredients)
                {
                    if (!Contains(neededIngredient.Key, neededIngredient.Value))
                    {
                        ableToCook = false;
                    }
                }
                if (ableToCook)
                {
                    // Cook subtracts through the virtual Add, which does not call CookMeals again
                    // because the amounts are negative.
                    var meal = recipe.Cook(this);
                    MealCooked?.Invoke(this, new MealCookedEventArgs(meal));
                    // Retries all recipes after a meal is cooked, so one addition can cook the
                    // same recipe several times. Returns without continuing the outer loop, since
                    // a MealCooked handler may have added recipes while it was being enumerated.
                    CookMeals();
                    return;
                }
            }
        }

        /// <summary>
        /// Adds an ingrident to the dictionary and tries to cook meals if the amount was increased. 
        /// If the change will give a negative result with the ingredient, <exception cref="System.InvalidOperationException"></exception> will be thrown.
        /// </summary>
        public override void Add(IIngredient key, int value)
        {
            base.Add(key, value);
            // Only an increase can make a new recipe possible; adding zero or a negative amount
            // never triggers cooking.
            if (value > 0)
                CookMeals();
        }

        public override int this[IIngredient key]
        {
            get
            {
                return base[key];
            }
            set
            {
                // Reads the current count first, which throws for an absent type before anything
                // changes.
                bool isNew = base[key] < value;
                base[key] = value;
                if ( isNew )
                    CookMeals();
            }
        }
    }
}

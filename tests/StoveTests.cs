/*
 * Tests the MagicStove types. A Stove raises MealCooked each time its recipes can be met, and
 * Ingredients keeps a count for each ingredient type. A recipe's Cook either takes every
 * ingredient it needs or throws and takes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MagicStove;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class StoveTests
    {
        [Fact]
        public void CooksEveryMealTheIngredientsAllow()
        {
            var stove = new Stove();
            var meals = new List<IMeal>();
            // Meals are collected from the event, so the assertions see every meal cooked during
            // the Add calls.
            stove.MealCooked += (sender, e) => meals.Add(e.Meal);
            stove.AddRecipes(new IRecipe[] { new ApplePieRecipe(), new SpaghettiRecipe() });

            stove.Add(new Spaghetti(), 10);
            stove.Add(new Tomato(), 6);
            Assert.Empty(meals);

            // One addition meets the needs twice over.
            stove.Add(new MincedMeat(), 2);
            // Ten spaghetti, six tomatoes and two minced meat make exactly two meals and leave
            // nothing, so each meal took 5, 3 and 1.
            Assert.Equal(new[] { "Spaghetti", "Spaghetti" }, meals.Select(m => m.Name));
            Assert.Equal(0, stove[new Spaghetti()]);
            Assert.Equal(0, stove[new Tomato()]);
            Assert.Equal(0, stove[new MincedMeat()]);
        }

        [Fact]
        public void IngredientsCountByTypeAndNeverGoBelowZero()
        {
            var store = new Ingredients();
            store.Add(new Flour(), 2);
            store.Add(new Flour(), 1);
            Assert.Single(store);
            Assert.True(store.Contains(new Flour(), 3));
            Assert.False(store.Contains(new Flour(), 4));

            // Taking 4 from a count of 3 throws, and the count stays at 3.
            Assert.Throws<InvalidOperationException>(() => store.Add(new Flour(), -4));
            Assert.Equal(3, store[new Flour()]);
        }

        [Fact]
        public void RecipeThatLacksAnIngredientTakesNothing()
        {
            var store = new Ingredients();
            store.Add(new Apple(), 5);
            store.Add(new Flour(), 1);
            store.Add(new Egg(), 1);

            var error = Assert.Throws<NotEnoughIngredientsException>(() => new ApplePieRecipe().Cook(store));
            Assert.Equal("Not enough ingredients to cook Apple pie.", error.Message);
            // The failed recipe left every count unchanged, read back in the order the ingredients
            // were added.
            Assert.Equal(new[] { 5, 1, 1 }, store.Select(pair => pair.Value));
        }
    }
}

/*
 * Drives the frmMagicStove window through its named controls, as a user would: it picks an
 * ingredient, types an amount and clicks Add. It then compares the stock grid and the cooked-meals
 * grid as text rows.
 */
using System.Linq;
using System.Windows.Forms;
using FunWithCollectionCSharp;
using Xunit;

namespace ProofsAndAlgorithms.Tests
{
    public class MagicStoveWindowTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string[] Rows(DataGridView grid)
        {
            // Each row is flattened to its first two cells joined by a space, for example "Flour
            // 4".
            return grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + " " + row.Cells[1].Value).ToArray();
        }

        private static void Add(Form form, string ingredient, string amount)
        {
            var ingredients = Find<ComboBox>(form, "cbxIngredients");
            // The item is chosen by its display text, so the ingredient names in the tests must
            // match the combo box entries exactly.
            ingredients.SelectedItem = ingredients.Items.Cast<object>().Single(item => item.ToString() == ingredient);
            Find<TextBox>(form, "txtAmount").Text = amount;
            Find<Button>(form, "btnAdd").PerformClick();
        }

        [Fact]
        public void AddingIngredientsCooksAndListsTheMeal()
        {
            using (var form = new frmMagicStove())
            {
                form.Show();
                var stove = Find<DataGridView>(form, "dgvMagicStove");
                // The form opens with Flour 4, Spaghetti 10 and Banana 3 already on the stove, and
                // its ingredient list is sorted by name.
                Assert.Equal(new[] { "Flour 4", "Spaghetti 10", "Banana 3" }, Rows(stove));
                Assert.Equal(
                    new[] { "Apple", "Banana", "Cinnamon", "Egg", "Flour", "Minced meat", "Salt", "Spaghetti", "Tomato" },
                    Find<ComboBox>(form, "cbxIngredients").Items.Cast<object>().Select(item => item.ToString()));

                Add(form, "Minced meat", "1");
                Add(form, "Tomato", "3");

                Assert.Equal(new[] { "Spaghetti 500" }, Rows(Find<DataGridView>(form, "dgvCookedMeals")));
                // One minced meat and three tomatoes use up 5 of the 10 spaghetti and cook one
                // meal, while the used-up ingredients stay listed with 0.
                Assert.Equal(new[] { "Flour 4", "Spaghetti 5", "Banana 3", "Minced meat 0", "Tomato 0" }, Rows(stove));
            }
        }
    }
}

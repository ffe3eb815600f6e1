using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FunWithCollectionCSharp
{
    public partial class frmMagicStove : Form
    {
        private MagicStove.Stove _stove;

        private List<MagicStove.IMeal> _meals;

        public frmMagicStove()
        {
            InitializeComponent();
            // The handler is attached before any ingredient is added, so meals cooked from the
            // initial stock are not missed.
            _stove = new MagicStove.Stove();
            _stove.MealCooked += Stove_MealCooked;
            _meals = new List<MagicStove.IMeal>();
        }

        private void FillMagicStoveGrid()
        {
            dgvMagicStove.SuspendLayout();
            try
            {
                // Delete all old rows
                dgvMagicStove.Rows.Clear();

                // Loop through all Ingredients of Stove and add a DataGridViewRow for each one
                foreach (var kvpIngredient in _stove)
                {
                    // Make a new row
                    var gridRow = new DataGridViewRow();
                    // CreateCells sizes the row to the grid's columns, so Cells[0] is the name
                    // column and Cells[1] the amount column, in designer order.
                    gridRow.CreateCells(dgvMagicStove);
                    gridRow.Cells[0].Value = kvpIngredient.Key.Name;
                    gridRow.Cells[1].Value = kvpIngredient.Value;

                    // Add row to the grid
                    dgvMagicStove.Rows.Add(gridRow);
                }
            }
            finally
            {
                dgvMagicStove.ResumeLayout();
            }
        }

        private void frmMagicStove_Load(object sender, EventArgs e)
        {
            // Binding the list before the recipes and ingredients are added keeps any meal cooked
            // during loading visible in the grid.
            bndMeals.DataSource = _meals;

            // Add some recepies
            _stove.AddRecipes(new MagicStove.ApplePieRecipe());
            _stove.AddRecipes(new MagicStove.SpaghettiRecipe());
            _stove.AddRecipes(new MagicStove.BananaBreadRecipe());

            // Add some ingrediets
            _stove.Add(new MagicStove.Flour(), 4);
            _stove.Add(new MagicStove.Spaghetti(), 10);
            _stove.Add(new MagicStove.Banana(), 3);

            FillMagicStoveGrid();

            // Load cbxIngredient with all IIngredient
            var queryIIngridient =
                from st in Assembly.GetAssembly(typeof(MagicStove.Stove)).GetTypes()
                where st.BaseType == typeof(MagicStove.BaseIngredient)
                orderby st.Name
                select st;

            // Every concrete type whose direct base is BaseIngredient is instantiated through its
            // parameterless constructor; a subclass without one makes Activator throw here. Types
            // deriving further down the hierarchy are not listed.
            foreach (var type in queryIIngridient)
            {
                cbxIngredients.Items.Add(Activator.CreateInstance(type));
            }
        }

        /// <summary>
        /// Raised by the stove whenever it cooks a meal. _meals is a plain List, which sends no
        /// change notifications, so the binding source must be reset after each add or the meals
        /// grid keeps showing the old rows.
        /// </summary>
        private void Stove_MealCooked(object sender, MagicStove.MealCookedEventArgs e)
        {
            // Add to the list of meals
            _meals.Add(e.Meal);

            dgvCookedMeals.SuspendLayout();
            try
            {
                // Inform the BindingSource that base data source has changed.
                bndMeals.ResetBindings(false);

                // Make sure DataGridView is updated too
                dgvCookedMeals.Refresh();
            }
            finally
            {
                dgvCookedMeals.ResumeLayout();
            }
        }

        private void txtAmount_Validating(object sender, CancelEventArgs e)
        {
            // Parse txtAmount.Text for integer
            int result = 0;
            if (int.TryParse(txtAmount.Text, out result) && result > 0)
            {
                // Valid
                errorProvider.SetError(txtAmount, string.Empty);
            }
            else
            {
                // Not valid
                errorProvider.SetError(txtAmount, "Please provide a valid amount (a number greater than 0).");
                // Cancelling keeps focus in the text box until the amount is a whole number above
                // zero, e.g. "0", "-2" and "abc" are all rejected.
                e.Cancel = true;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Assert user has selected ingredient and filled out amount
            if (cbxIngredients.SelectedItem == null || string.IsNullOrWhiteSpace(txtAmount.Text))
            {
                // Only emptiness is checked here; the numeric check relies on the Validating
                // handler having run first.
                MessageBox.Show("Please make sure you have an ingredient selected and an amount filled in.",
                    Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // Add Ingredient to stove
            _stove.Add((MagicStove.IIngredient)cbxIngredients.SelectedItem, Convert.ToInt32(txtAmount.Text));

            // Reload Grid
            FillMagicStoveGrid();
        }
    }
}

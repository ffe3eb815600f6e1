using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace MagicStove
{
    /// <summary>
    /// A read only list that stores a List of <see cref="IIngredient"/> with amount <see cref="int"/>.
    /// </summary>
    public class ReadOnlyIngredients : ReadOnlyCollection<KeyValuePair<IIngredient, int>>
    {
        /// <summary>
        /// Create a new read only list from the given ingredients.
        /// </summary>
        public ReadOnlyIngredients(Ingredients ingredients) : base(ingredients.ToList()) { }
    }
}

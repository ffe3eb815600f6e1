namespace MagicStove
{
    /// <summary>
    /// A base ingredient class. Use this to extend other ingredients. 
    /// </summary>
    public abstract class BaseIngredient : IIngredient
    {
        /// <summary>
        /// Recipes and the ingredient store look ingredients up by runtime type, so this name is
        /// only for display.
        /// </summary>
        public abstract string Name { get; }

        //Returns the name of the ingredient
        public override string ToString() => Name;
    }
}

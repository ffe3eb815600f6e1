namespace MagicStove
{
    /// <summary>
    /// A Spaghetti ingredient
    /// </summary>
    public class Spaghetti : BaseIngredient
    {
        public override string Name { get { return "Spaghetti"; } }
    }
}

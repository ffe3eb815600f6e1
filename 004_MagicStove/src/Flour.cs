namespace MagicStove
{
    /// <summary>
    /// A flour ingredient
    /// </summary>
    public class Flour : BaseIngredient
    {
        public override string Name { get { return "Flour"; } }
    }
}

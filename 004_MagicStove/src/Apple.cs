namespace MagicStove
{
    /// <summary>
    /// An Apple ingredient
    /// </summary>
    public class Apple : BaseIngredient
    {
        public override string Name { get { return "Apple"; } }
    }
}

namespace MagicStove
{
    /// <summary>
    /// A salt ingredient
    /// </summary>
    public class Salt : BaseIngredient
    {
        public override string Name { get { return "Salt"; } }
    }
}

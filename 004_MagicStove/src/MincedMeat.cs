namespace MagicStove
{
    /// <summary>
    /// A minced meat ingredient
    /// </summary>
    public class MincedMeat : BaseIngredient
    {
        public override string Name { get { return "Minced meat"; } }
    }
}

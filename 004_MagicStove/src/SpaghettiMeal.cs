namespace MagicStove
{
    /// <summary>
    /// A spaghetti meal
    /// </summary>
    public class SpaghettiMeal : IMeal
    {
        public string Name {get { return "Spaghetti"; } }
        public int Calories { get { return 500; } }
    }
}

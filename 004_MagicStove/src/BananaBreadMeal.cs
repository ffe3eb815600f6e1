namespace MagicStove
{
    /// <summary>
    /// A Banana bread meal
    /// </summary>
    public class BananaBreadMeal : IMeal
    {
        /// <summary>
        /// Matches the name of the banana bread recipe that produces this meal.
        /// </summary>
        public string Name { get { return "Banana bread"; } }
        public int Calories { get { return 250; } }
    }
}

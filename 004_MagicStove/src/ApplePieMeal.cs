namespace MagicStove
{
    /// <summary>
    /// An apple pie meal
    /// </summary>
    public class ApplePieMeal : IMeal
    {
        public string Name {get { return "Apple pie"; } }
        public int Calories { get { return 1680; } }
    }
}

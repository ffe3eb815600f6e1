/*
 * The result of cooking a recipe, with its name and calories.
 */
namespace MagicStove
{
    public interface IMeal
    {
        string Name { get; }
        int Calories { get; }
    }
}

using System;

namespace MagicStove
{
    /// <summary>
    /// Carries the meal that Stove reports through its MealCooked event.
    /// </summary>
    public class MealCookedEventArgs : EventArgs
    {
        private IMeal _meal;

        //Create a new event with a meal object
        public MealCookedEventArgs(IMeal meal)
        {
            _meal = meal;
        }
        
        //Return the meal as readonly
        public IMeal Meal { get { return _meal; } }
    }
}

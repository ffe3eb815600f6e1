namespace MagicStove
{
    /// <summary>
    /// A wrapper for a changeable value in a dictionary
    /// </summary>
    public class ChangeableDictionaryValue<T>
    {
        /// <summary>
        /// Kept as a reference cell so a count can be changed in place without replacing the
        /// dictionary entry.
        /// </summary>
        private T _value;

        public ChangeableDictionaryValue(T value)
        {
            Value = value;
        }

        public T Value { get => _value; set => _value = value; }
    }
}

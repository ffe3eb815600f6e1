using System;
using System.Collections.Generic;
using System.Linq;

namespace MagicStove
{
    /// <summary>
    /// A inner dictionary for the <see cref="Stove"/> with <see cref="IIngredient"/> as key and int as value. 
    /// </summary>
    public class Ingredients : IDictionary<IIngredient, int>
    {
        //Error messages
        private const string ErrorMessage = "Adding or removing the specified amount of ingredients will result in a negative. Ingredients not added.";

        //The actual dictionary
        private Dictionary<IIngredient, ChangeableDictionaryValue<int>> _innerDictionary;

        /// <summary>
        /// Create a new, empty ingredient collection.
        /// </summary>
        public Ingredients()
        {
            // Keys are ingredient instances, but every lookup matches on runtime type, so it holds
            // at most one entry per type.
            _innerDictionary = new Dictionary<IIngredient, ChangeableDictionaryValue<int>>();
        }

        //Returns a key-value pair based on if the key's type match
        private KeyValuePair<IIngredient, ChangeableDictionaryValue<int>> GetPairByKeyType(IIngredient key)
        {
            // A linear scan by type; FirstOrDefault gives a pair with a null key when none
            // matches, which is turned into KeyNotFoundException.
            var value = _innerDictionary.Where(p => p.Key.GetType() == key.GetType()).FirstOrDefault();
            if (value.Key == null)
            {
                throw new KeyNotFoundException();
            }
            return value;
        }

        /// <summary>
        /// Adds an ingrident to the dictionary, or modifis existing ingredients if the type already exists.        
        /// If the change will gibe an negative result with the ingredient, a <see cref="InvalidOperationException"/> will be thrown.
        /// </summary>
        public virtual void Add(IIngredient key, int value)
        {
            ((ICollection<KeyValuePair<IIngredient, int>>)this).Add(new KeyValuePair<IIngredient, int>(key, value));
        }

        void ICollection<KeyValuePair<IIngredient, int>>.Add(KeyValuePair<IIngredient, int> item)
        {
            // An existing entry of the same type is updated in place, so a second Tomato instance
            // adds to the first entry.
            if (ContainsKey(item.Key))
            {
                // A negative value subtracts; the count must not drop below zero. For example, 2
                // plus -3 throws and leaves the count at 2.
                if (this[item.Key] + item.Value < 0)
                {
                    throw new InvalidOperationException(ErrorMessage);
                }
                this[item.Key] += item.Value;
            }
            else
            {
                // A first entry cannot start negative, but a zero count is still stored as a key.
                if (item.Value < 0)
                {
                    throw new InvalidOperationException(ErrorMessage);
                }
                _innerDictionary.Add(item.Key, new ChangeableDictionaryValue<int>(item.Value));
            }
        }

        /// <summary>
        /// Attempt to remove ingredient from this dictionary.
        /// </summary>
        /// <param name="key">The key for the ingrident to remove.</param>
        /// <returns><c>true</c> if the Ingredient with the specified key is removed from the dictionary; otherwise, <c>false</c>.</returns>
        public virtual bool Remove(IIngredient key)
        {
            // Removes the stored key of the same type, which may be a different instance from the
            // one passed in.
            return ContainsKey(key) ? _innerDictionary.Remove(GetPairByKeyType(key).Key) : false;
        }

        bool ICollection<KeyValuePair<IIngredient, int>>.Remove(KeyValuePair<IIngredient, int> item)
        {
            // Subtracts the amount rather than deleting the entry, so the key stays even when its
            // count reaches zero; throws if the count would go negative.
            Add(item.Key, -item.Value);
            return true;
        }

        /// <summary>
        /// Removes all items from the dictionary.
        /// </summary>
        public void Clear()
        {
            _innerDictionary.Clear();
        }

        /// <summary>
        /// Checks if the ingredient apeares in the list of ingredients. Also checks the amount of the ingredient,
        /// </summary>
        public bool Contains(IIngredient ingredient, int amount)
        {
            return ((ICollection<KeyValuePair<IIngredient, int>>)this).Contains(new KeyValuePair<IIngredient, int>(ingredient, amount));
        }

        bool ICollection<KeyValuePair<IIngredient, int>>.Contains(KeyValuePair<IIngredient, int> item)
        {
            // True when at least the amount is on hand, not only an exact match: 5 held contains
            // (type, 3).
            return ContainsKey(item.Key) ? GetPairByKeyType(item.Key).Value.Value >= item.Value : false;
        }

        /// <summary>
        /// Determines whether the dictionary contains an element with the specified key.
        /// </summary>
        /// <param name="key">The key to locate in the dictionary.</param>
        /// <returns>true if the dictionary contains an element with the key; otherwise, false.</returns>
        public bool ContainsKey(IIngredient key)
        {
            // Type equality, not instance equality, decides membership; a null key throws
            // NullReferenceException here.
            var value = _innerDictionary.Where(p => p.Key.GetType() == key.GetType()).FirstOrDefault();
            return value.Key == null ? false : true;
        }

        /// <summary>
        /// Gets the value associated with the specified key.
        /// </summary>
        /// <param name="key">The key whose value to get.</param>
        /// <param name="value">When this method returns, the value associated with the specified ingredient_key, if the ingredient_key is found; otherwise, the default value
        /// for the type of the value parameter. This parameter is passed uninitialized.</param>
        /// <returns>True if the dictionary contains an element with the specified key; otherwise, false.</returns>
        public bool TryGetValue(IIngredient key, out int value)
        {
            if (ContainsKey(key))
            {
                value = GetPairByKeyType(key).Value.Value;
                return true;
            }
            else
            {
                value = 0;
                return false;
            }
        }

        public virtual int this[IIngredient key]
        {
            get
            {
                // Throws KeyNotFoundException for an absent type; the setter also never creates a
                // new entry.
                return GetPairByKeyType(key).Value.Value;
            }
            set
            {
                if (value < 0)
                {
                    throw new InvalidOperationException(ErrorMessage);
                }
                // Only types already present can be set; use Add to introduce a new one.
                GetPairByKeyType(key).Value.Value = value;
            }
        }

        public ICollection<IIngredient> Keys { get { return _innerDictionary.Keys; } }

        /// <summary>
        /// Built from a fresh copy each time, so it does not reflect later changes.
        /// </summary>
        public ICollection<int> Values { get { return InnerDictToIntValue().Values; } }

        public int Count { get { return _innerDictionary.Count; } }

        public bool IsReadOnly { get { return false; } }

        //Returns the inner dictionary, but with the value as a int instead of ChangeableDictionaryValue
        private Dictionary<IIngredient, int> InnerDictToIntValue()
        {
            Dictionary<IIngredient, int> dict = new Dictionary<IIngredient, int>();
            // Copies current counts; the enumerator and CopyTo work on this snapshot, so the store
            // may change while it is enumerated.
            _innerDictionary.ToList().ForEach(pair => dict.Add(pair.Key, pair.Value.Value));
            return dict;
        }

        void ICollection<KeyValuePair<IIngredient, int>>.CopyTo(KeyValuePair<IIngredient, int>[] array, int arrayIndex)
        {
            ((ICollection<KeyValuePair<IIngredient, int>>)InnerDictToIntValue()).CopyTo(array, arrayIndex);
        }

        public IEnumerator<KeyValuePair<IIngredient, int>> GetEnumerator()
        {
            return InnerDictToIntValue().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

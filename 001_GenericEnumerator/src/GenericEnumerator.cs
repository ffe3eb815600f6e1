/*
 * Walks any IEnumerable<T> by index: MoveNext advances a position up to a bound fixed at
 * construction, and Current fetches that position through LINQ ElementAt.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace GenericEnumerator{

    public class GenericEnumerator<T> : IEnumerator<T>
    {
        private IEnumerable<T> _collection;
        private int _position = -1;
        private int _max;

        public GenericEnumerator(IEnumerable<T> collection)
        {
            this._collection = collection;
            this._position = -1;

            // Last valid index, counted once here, so three items give 2 and an empty collection
            // gives -1.
            _max = this._collection.Count() - 1;
        }
        public T Current
        {
            // Each read looks the element up again by index.
            get { return _collection.ElementAt(_position); }
        }

        object IEnumerator. Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            // Stops at _max, so position never passes the last index.
            if (this._position < _max)
            {
                this._position++;
                return true;
            }
            else
                return false;
        }

        public void Reset()
        {
            this._position = -1;
        }

        public void Dispose()
        {
        }
    }
}

/*
 * Builds a list of seven numbers and shows List<int> operations on it in turn: a guarded add, an
 * unguarded add, sort, reverse, two removals and a copy. After each step it prints the list
 * through GetNumbersAsString. Every step changes the same list, so each printout includes all
 * earlier changes. Main waits for a key press before ending.
 */
using System;
using System.Collections.Generic;

namespace ListTUsage
{
    class Program
    {
        static void Main(string[] args)
        {
            List<int> integers = new List<int>();
            integers.Add(4);
            integers.Add(1);
            integers.Add(44);
            integers.Add(3);
            integers.Add(5);
            integers.Add(20);
            integers.Add(10);

            Console.WriteLine("All Integers in the list.");
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Add a 3 if it is not already in the list and show all Integers again.");
            // The list already holds a 3, so this branch is skipped and the list keeps its seven
            // items.
            if (!integers.Contains(3))
            {
                Console.WriteLine("A 3 was added to the list.");
                integers.Add(3);
            }
            else
            {
                Console.WriteLine("A 3 was not added to the list.");
            }
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Add a 3 and show all Integers again.");
            // This add has no check, so the list now holds two 3s: 4, 1, 44, 3, 5, 20, 10, 3.
            integers.Add(3);
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Sort the list and show all Integers again.");
            integers.Sort();
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Reverse the list and show all Integers again.");
            // Reversing the sorted list gives descending order: 44, 20, 10, 5, 4, 3, 3, 1.
            integers.Reverse();
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Remove a 4 from the list and show all Integers again.");
            // Remove deletes only the first matching item and returns whether it found one. Here
            // it removes the only 4.
            if (integers.Remove(4))
            {
                Console.WriteLine("A 4 was successfully removed from the list.");
            }
            else
            {
                Console.WriteLine("A 4 could not be removed from the list.");
            }
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Remove another 4 from the list and show all Integers again.");
            // No 4 remains, so Remove returns false and the list is unchanged.
            if (integers.Remove(4))
            {
                Console.WriteLine("Another 4 was successfully removed from the list.");
            }
            else
            {
                Console.WriteLine("Another 4 could not be removed from the list.");
            }
            Console.WriteLine(GetNumbersAsString(integers));
            Console.WriteLine();

            Console.WriteLine("Create a new list and give it all items from the old list.");
            // The constructor copies the items, so later changes to one list do not show in the
            // other.
            List<int> newIntegers = new List<int>(integers);
            Console.WriteLine(GetNumbersAsString(newIntegers));
            Console.WriteLine();

            Console.WriteLine("This concludes the brief introduction to the List<T> Class.");
            Console.ReadKey();
        }

        static string GetNumbersAsString(List<int> list)
        {
            string result = string.Empty;
            foreach (int i in list)
            {
                result = result + i + ", ";
            }

            // Cuts the ", " left after the last number. The list must hold at least one item,
            // because an empty list would give an empty string and a length of -2 here.
            return result.Substring(0, result.Length - 2);
        }
    }
}

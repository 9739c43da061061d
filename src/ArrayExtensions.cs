using System;
using System.Collections.Generic;

namespace Arrayzer
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Removes all the null values in a value array of Type?[] and outputs a struct array Type[]
        /// </summary>
        /// <typeparam name="Type">Struct type</typeparam>
        /// <param name="From">The array of the struct type</param>
        /// <returns>A non null array of Type :struct</returns>
        public static Type[] RemoveNulls<Type>(this Nullable<Type>[] From) where Type : struct
        {
            int Count = 0;
            foreach (var N in From)
            {
                if (N.HasValue)
                {
                    Count++;
                }
            }
            // The first pass only counts, so the result is sized exactly and no list or resize is
            // needed; for {1, null, 3} Count is 2.
            Type[] Struct = new Type[Count];
            // Count is reused as the write index, so it must be reset before the second pass.
            Count = 0;
            foreach (var N in From)
            {
                if (N.HasValue)
                {
                    Struct[Count++] = N.Value;
                }
            }
            return Struct;
        }

        /// <summary>
        /// Removes all the null values in a reference array of the type Type[] and outputs an array of non null values Type[].
        /// </summary>
        /// <typeparam name="Type">Any reference class.</typeparam>
        /// <param name="From">The array of the reference class type.</param>
        /// <returns>A non null array of Type :class</returns>
        public static Type[] RemoveNulls<Type>(this Type[] From) where Type : class
        {
            int Count = 0;
            foreach (var Class in From)
            {
                if (Class != null)
                {
                    Count++;
                }
            }
            // An input that is empty or all null yields an empty array, never null; the survivors
            // keep their original order.
            Type[] Output = new Type[Count];
            Count = 0;
            foreach (var Class in From)
            {
                if (Class != null)
                {
                    Output[Count++] = Class;
                }
            }
            return Output;
        }

        /// <summary>
        /// Compares the items of two arrays and returns true if the values are equal. Arrays are not included, there must be any sense of order.
        /// </summary>
        /// <typeparam name="Type">Any object that implements IEquatable</typeparam>
        public static bool SequenceEquals<Type>(this Type[] This, Type[] Other) where Type : IEquatable<Type>
        {
            // Arrays of different lengths are never equal, so this check also keeps the indexed
            // loop below within the bounds of Other.
            if (This.Length != Other.Length)
            {
                return false;
            }
            for (int Cur = 0; Cur < This.Length; Cur++)
            {
                // The default comparer handles null items in either array without calling Equals
                // on a null reference.
                if (!EqualityComparer<Type>.Default.Equals(This[Cur], Other[Cur]))
                {
                    return false;
                }
            }
            return true;
        }

    }
}

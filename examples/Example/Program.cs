/*
 * Prints what the Arrayzer extension methods RemoveNulls and SequenceEquals return for small
 * sample arrays.
 */
using System;
using Arrayzer;

int?[] Numbers = { 1, null, 3 };
Console.WriteLine("RemoveNulls(int?[] {1, null, 3}) = [" + string.Join(", ", Numbers.RemoveNulls()) + "]");

string[] Words = { "a", null, "c" };
Console.WriteLine("RemoveNulls(string[] {\"a\", null, \"c\"}) = [" + string.Join(", ", Words.RemoveNulls()) + "]");

Console.WriteLine("SequenceEquals({1, 2, 3}, {1, 2, 3}) = " + new[] { 1, 2, 3 }.SequenceEquals(new[] { 1, 2, 3 }));

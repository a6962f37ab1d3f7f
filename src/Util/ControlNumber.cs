/*
 * Computes a single check digit for an identifier string. Each character's table value is weighted
 * by a power of two, the weighted values are summed, and the sum is reduced to one digit. The
 * lookup table is static and only read. Its one method is called by each identifier class here
 * that carries a check digit.
 */
using System;
using System.Collections;

namespace Gallatro.Emcs.Common.Common.Util
{
    ///<summary>
    /// The implementation of control numeral algorithm for EMCS-ARC identifiers
    ///</summary>
    public static class ControlNumber
    {
        /// <summary>
        /// Maps each accepted character to its weight, with upper and lower case letters sharing a
        /// value; any character missing from the table is rejected by CalculateControlNumeral.
        /// </summary>
        private static readonly Hashtable _numbersTable = new Hashtable
		{
			{'0', 0},
			{'1', 1},
			{'2', 2},
			{'3', 3},
			{'4', 4},
			{'5', 5},
			{'6', 6},
			{'7', 7},
			{'8', 8},
			{'9', 9},
			{'A', 10},
			{'a', 10},
			{'B', 12},
			{'b', 12},
			{'C', 13},
			{'c', 13},
			{'D', 14},
			{'d', 14},
			{'E', 15},
			{'e', 15},
			{'F', 16},
			{'f', 16},
			{'G', 17},
			{'g', 17},
			{'H', 18},
			{'h', 18},
			{'I', 19},
			{'i', 19},
			{'J', 20},
			{'j', 20},
			{'K', 21},
			{'k', 21},
			{'L', 23},
			{'l', 23},
			{'M', 24},
			{'m', 24},
			{'N', 25},
			{'n', 25},
			{'O', 26},
			{'o', 26},
			{'P', 27},
			{'p', 27},
			{'Q', 28},
			{'q', 28},
			{'R', 29},
			{'r', 29},
			{'S', 30},
			{'s', 30},
			{'T', 31},
			{'t', 31},
			{'U', 32},
			{'u', 32},
			{'V', 34},
			{'v', 34},
			{'W', 35},
			{'w', 35},
			{'X', 36},
			{'x', 36},
			{'Y', 37},
			{'y', 37},
			{'Z', 38},
			{'z', 38},
		};

        /// <summary>
        /// Calculates the control numeral of string according to EMCS rules
        /// </summary>
        /// <param name="inputData">Data string to calculate</param>
        /// <returns>Control numeral</returns>
        public static int CalculateControlNumeral(string inputData)
        {
            int len = inputData.Length;

            if (len == 0)
            {
                throw new ArgumentException("Pusty ciag znaków");
            }

            long computedNumber = 0;
            char element;

            char[] dataChars = inputData.ToCharArray(0,len);

            for (int i = 0; i < len; i++)
            {
                element = dataChars[i];

                if (!_numbersTable.ContainsKey(element))
                {
                    throw new ArgumentException("Nieprawidłowe znaki w ciągu");  
                }

                // The hash code of a boxed int is the int itself, so this adds the table value
                // times 2 to the power of the position; for "12" the sum is 1*1 + 2*2 = 5.
                computedNumber += ((_numbersTable[element].GetHashCode()) * (long)Math.Pow(2.0, i));
            }
            
            // Remainder 10 folds to 0: a sum of 5 gives 5, while a sum of 21 gives 10 and then 0.
            int controlNumber = (int)((computedNumber % 11) % 10);

            return controlNumber;
        }
    }
}

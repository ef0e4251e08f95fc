/*
 * Compares strings in natural order, treating each run of digits as a number so that 2 sorts
 * before 11. The public Compare walks both strings in step, comparing letters case-insensitively
 * and other characters by code value. When both positions hold digits, it hands off to the private
 * overload, which measures each run with SkipToNonZeroDigit and moves both indexes to the run's
 * last digit. Nulls and empty strings sort first, and a string starting with a letter sorts after
 * one that does not.
 */
using System;
namespace HotelMaster
{
    // Supports sorting of something like this:
    // ABC
    // ABC 1
    // ABC 2
    // ABC 11
    // ABC 111
    // ABC 112
    // ABC 2345
    public class StringLogicalComparer
    {
        public static int Compare(string s1, string s2)
        {
            if (s1 == null && s2 == null)
                return 0;
            else if (s1 == null)
                return -1;
            else if (s2 == null)
                return 1;
            else if (s1 == string.Empty && s2 == string.Empty)
                return 0;
            else if (s1 == string.Empty)
                return -1;
            else if (s2 == string.Empty)
                return 1;

            bool letterBegin1 = char.IsLetter(s1, 0);
            bool letterBegin2 = char.IsLetter(s2, 0);

            if (letterBegin1 && !letterBegin2)
                return 1;
            if (!letterBegin1 && letterBegin2)
                return -1;

            int i1 = 0;
            int i2 = 0;

            while (true)
            {
                bool digit1 = char.IsDigit(s1, i1);
                bool digit2 = char.IsDigit(s2, i2);
                int result;

                // A digit against a non-digit puts the digit first, e.g. "A1" before "AB".
                if (digit1 || digit2)
                {
                    if (digit1 && digit2)
                    {
                        result = Compare(s1, ref i1, s2, ref i2);
                        if (result != 0)
                            return result;
                    }
                    else if (digit1)
                        return -1;
                    else
                        return 1;
                }
                else
                {
                    bool letter1 = char.IsLetter(s1, i1);
                    bool letter2 = char.IsLetter(s2, i2);

                    // A non-letter sorts before a letter at the same position.
                    if (letter1 && letter2)
                        result = char.ToLower(s1[i1]).CompareTo(char.ToLower(s2[i2]));
                    else if (!letter1 && !letter2)
                        result = s1[i1].CompareTo(s2[i2]);
                    else if (letter2)
                        return -1;
                    else
                        return 1;

                    if (result != 0)
                        return result;
                }

                // After a numeric run each index sits on its run's last digit, so this steps past
                // the whole run.
                i1++;
                i2++;

                // A string that ends first sorts first, e.g. "ABC" before "ABC 1".
                if (i1 >= s1.Length && i2 >= s2.Length)
                    return 0;
                if (i1 >= s1.Length)
                    return -1;
                if (i2 >= s2.Length)
                    return 1;
            }
        }

        /// <summary>
        /// Leaves each index on its run's last digit for the caller's increment.
        /// </summary>
        private static int Compare(string s1, ref int i1, string s2, ref int i2)
        {
            int start1;
            int start2;
            int end1;
            int end2;

            SkipToNonZeroDigit(s1, i1, out end1, out start1);
            SkipToNonZeroDigit(s2, i2, out end2, out start2);

            int begin1 = i1;
            i1 = end1 - 1;
            int begin2 = i2;
            i2 = end2 - 1;

            // Counts only significant digits; an all-zero run has length zero.
            int length1 = end1 - start1;
            int length2 = end2 - start2;

            // More significant digits means a larger number, e.g. 2345 sorts after 112.
            if (length1 < length2)
                return -1;
            if (length1 > length2)
                return 1;

            for (int j1 = start1, j2 = start2; j1 <= i1; j1++, j2++)
            {
                int result = s1[j1].CompareTo(s2[j2]);
                if (result != 0)
                    return result;
            }

            // Same value: the run with more leading zeros sorts first, e.g. "007" before "7".
            int digits1 = end1 - begin1;
            int digits2 = end2 - begin2;

            if (digits1 == digits2)
                return 0;
            if (digits1 > digits2)
                return -1;
            return 1;
        }

        /// <summary>
        /// End is one past the run's last digit; beginOfNumber is its first non-zero digit, or end
        /// if all zeros.
        /// </summary>
        private static void SkipToNonZeroDigit(string s1, int fromPoint, out int end, out int beginOfNumber)
        {
            var i = fromPoint;
            bool leadingZeros = true;

            beginOfNumber = i;
            while (i < s1.Length && char.IsDigit(s1, i))
            {
                if (leadingZeros && s1[i] == '0')
                    beginOfNumber++;
                else
                    leadingZeros = false;
                i++;
            }

            end = i;
        }
    }
}

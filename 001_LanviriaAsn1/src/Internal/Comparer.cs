/*
 * Decides content equality for lists, lists of lists and lists of arrays by comparing elements
 * position by position. It hashes the same shapes by XOR-ing element hashes into a seed taken from
 * the collection's runtime type. The nested forms hand each inner collection to the flat
 * CompareSeqOf, CompareArrays, HashSeqOf or HashArray.
 */
using System;
using System.Linq;
using System.Collections.Generic;

namespace Lanviria.Asn1.Internal
{
    public static class Comparer
    {
        /// <summary>
        /// Two null lists are equal, and null never equals a list. Elements at the same position
        /// are compared with Equals, and a null element matches only null.
        /// </summary>
        public static bool CompareSeqOf<T>(List<T> list1, List<T> list2)
        {
            if (list1 == null)
            {
                return list2 == null;
            }
            if (list2 == null || list1.Count != list2.Count)
            {
                return false;
            }
            for (int i = 0; i < list1.Count; i++)
            {
                if (list1[i] != null)
                {
                    if (!list1[i].Equals(list2[i]))
                    {
                        return false;
                    }
                }
                else if (list2[i] != null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lists of lists match when they have the same count and each pair of inner lists passes
        /// CompareSeqOf.
        /// </summary>
        public static bool CompareSeqOf2<T>(List<List<T>> list1, List<List<T>> list2)
        {
            if (list1 == null)
            {
                return list2 == null;
            }
            if (list2 == null || list1.Count != list2.Count)
            {
                return false;
            }
            for (int i = 0; i < list1.Count; i++)
            {
                if (!CompareSeqOf(list1[i], list2[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lists of arrays match when they have the same count and each pair of arrays passes
        /// CompareArrays.
        /// </summary>
        public static bool CompareSeqOfArrays<T>(List<T[]> list1, List<T[]> list2) where T : struct
        {
            if (list1 == null)
            {
                return list2 == null;
            }
            if (list2 == null || list1.Count != list2.Count)
            {
                return false;
            }
            for (int i = 0; i < list1.Count; i++)
            {
                if (!CompareArrays(list1[i], list2[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Two null arrays are equal. Otherwise the lengths must agree and each pair of elements
        /// must be equal under Equals.
        /// </summary>
        public static bool CompareArrays<T>(T[] arr1, T[] arr2) where T : struct
        {
            if (arr1 == null)
            {
                return arr2 == null;
            }
            if (arr2 == null || arr1.Length != arr2.Length)
            {
                return false;
            }
            for (int i = 0; i < arr1.Length; i++)
            {
                if (!arr1[i].Equals(arr2[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Because XOR is used, the result does not depend on element order, so lists holding the
        /// same elements in a different order hash alike.
        /// </summary>
        public static int HashSeqOf<T>(List<T> list)
        {
            int hash = list.GetType().GetHashCode();
            foreach (T elem in list)
            {
                hash = hash ^ elem.GetHashCode();
            }
            return hash;
        }

        /// <summary>
        /// Combines the hash of each inner list from HashSeqOf into a seed from the outer list's
        /// type.
        /// </summary>
        public static int HashSeqOf2<T>(List<List<T>> list)
        {
            int hash = list.GetType().GetHashCode();
            foreach (List<T> elem in list)
            {
                hash = (hash ^ HashSeqOf(elem));
            }
            return hash;
        }

        public static int HashSeqOfArrays<T>(List<T[]> list) where T : struct
        {
            int hash = list.GetType().GetHashCode();
            foreach (T[] elem in list)
            {
                hash = (hash ^ HashArray(elem));
            }
            return hash;
        }

        /// <summary>
        /// Same scheme for an array: a seed from the array type, then each element's hash XOR-ed
        /// in.
        /// </summary>
        public static int HashArray<T>(T[] arr) where T : struct
        {
            int hash = arr.GetType().GetHashCode();
            foreach (T elem in arr)
            {
                hash = hash ^ elem.GetHashCode();
            }
            return hash;
        }

        public static int TimeCompare(string val1, string val2)
        {
            return 0;
        }

        public static int RecurrenceCompare(string val, int rec)
        {
            return 0;
        }
    }
}

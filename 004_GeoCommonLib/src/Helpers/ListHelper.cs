/*
 * Null-safe emptiness checks for lists: a null list counts as empty, so IsEmpty(null) is true and
 * HasData(null) false.
 */
namespace Geo.Common.Lib.Helpers
{
    public static class ListHelper
    {
        public static bool IsEmpty<T>(this List<T> source)
        {
            return !source.HasData();
        }

        public static bool HasData<T>(this List<T> source)
        {
            if (source == null) return false;
            if (source.Count == 0) return false;
            return true;
        }
    }
}

namespace Sqo
{
    using System;

    public static class SqoStringExtensions
    {
        /// <summary>
        /// Indicates whether the specified System.String object occurs within this string.
        /// </summary>
        /// <param name="stringObj">This string instance.</param>
        /// <param name="comparisonType">One of the enumeration values that specifies the rules to use in the comparison.</param>
        public static bool Contains(this String stringObj, string value, StringComparison comparisonType)
        {
            // IndexOf gives -1 only when value is absent; a null stringObj throws
            // NullReferenceException and a null value throws ArgumentNullException.
            return (stringObj.IndexOf(value, comparisonType) != -1);
        }
    }
}

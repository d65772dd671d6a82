namespace Sqo.Example
{
    using System;

    public static class Program
    {
        /// <summary>
        /// Arguments: the text, the value to look for, and a StringComparison name.
        /// </summary>
        public static void Main(string[] args)
        {
            StringComparison comparison = (StringComparison)Enum.Parse(typeof(StringComparison), args[2]);
            Console.WriteLine(SqoStringExtensions.Contains(args[0], args[1], comparison));
        }
    }
}

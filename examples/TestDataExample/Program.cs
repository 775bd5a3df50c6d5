using System;
using GALNONIX.TestDataLib;

namespace TestDataExample
{
    /// <summary>
    /// Prints a few generated decode history records, one CSV line each.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            int count = args.Length > 0 ? int.Parse(args[0]) : 5;
            for (int i = 0; i < count; i++)
                Console.WriteLine(Fake.DecodeHistoryCsvRecord());
        }
    }
}

using System;

namespace Daldevel.Utils
{
    public static class RandomUtils
    {
        /// <summary>
        /// A number from minValue up to, not including, maxValue.
        /// </summary>
        public static int Next(int minValue, int maxValue) => Random.Shared.Next(minValue, maxValue);
    }
}

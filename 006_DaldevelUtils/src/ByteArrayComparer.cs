namespace Daldevel.Utils
{
    public static class ByteArrayComparer
    {
        /// <summary>
        /// Compares byte by byte, then by length: negative when first sorts before second, zero when
        /// equal. Null sorts before any array.
        /// </summary>
        public static int CompareArray(byte[] first, byte[] second)
        {
            if (first == null || second == null)
            {
                return (first == null ? 0 : 1) - (second == null ? 0 : 1);
            }

            int length = first.Length < second.Length ? first.Length : second.Length;
            for (int i = 0; i < length; i++)
            {
                if (first[i] != second[i])
                {
                    return first[i] < second[i] ? -1 : 1;
                }
            }
            return first.Length.CompareTo(second.Length);
        }
    }
}

using System;

namespace Daldevel.RemoteDesktopManager.Business
{
	public static class AlphaNumericComparator
	{
		/// <summary>
		/// Splits both strings into runs of digits and runs of non-digits and compares run by run,
		/// numerically when both runs are digits. So "a2" sorts before "a10", and "file10b" splits
		/// into "file", "10" and "b". A null on either side counts as equal.
		/// </summary>
		public static int Compare(string s1, string s2)
		{
			if (s1 == null)
			{
				return 0;
			}

			if (s2 == null)
			{
				return 0;
			}

			int len1 = s1.Length;
			int len2 = s2.Length;
			int marker1 = 0;
			int marker2 = 0;

			// Walk through two the strings with two markers.
			while (marker1 < len1 && marker2 < len2)
			{
				char ch1 = s1[marker1];
				char ch2 = s2[marker2];

				// Some buffers we can build up characters in for each chunk.
				char[] space1 = new char[len1];
				int loc1 = 0;
				char[] space2 = new char[len2];
				int loc2 = 0;

				// Walk through all following characters that are digits or
				// characters in BOTH strings starting at the appropriate marker.
				// Collect char arrays.
				do
				{
					space1[loc1++] = ch1;
					marker1++;

					if (marker1 >= len1)
					{
						break;
					}

					ch1 = s1[marker1];
				}
				while (char.IsDigit(ch1) == char.IsDigit(space1[0]));

				do
				{
					space2[loc2++] = ch2;
					marker2++;

					if (marker2 >= len2)
					{
						break;
					}

					ch2 = s2[marker2];
				}
				while (char.IsDigit(ch2) == char.IsDigit(space2[0]));

				// If we have collected numbers, compare them numerically.
				// Otherwise, if we have strings, compare them alphabetically.
				string str1 = new string(space1);
				string str2 = new string(space2);

				int result;

				if (char.IsDigit(space1[0]) && char.IsDigit(space2[0]))
				{
					// A digit run too long for Int32 fails to parse and stays Int32.MaxValue, so
					// two such runs compare as equal.
					int thisNumericChunk = Int32.MaxValue;

					try
					{
						thisNumericChunk = Int32.Parse(str1);
					}
					catch
					{
					}

					int thatNumericChunk = Int32.MaxValue;

					try
					{
						thatNumericChunk = Int32.Parse(str2);
					}
					catch
					{
					}

					result = thisNumericChunk.CompareTo(thatNumericChunk);
				}
				else
				{
					result = str1.CompareTo(str2);
				}

				if (result != 0)
				{
					return result;
				}
			}
			// All runs matched up to the end of the shorter string, so the shorter string sorts
			// first.
			return len1 - len2;
		}
	}
}

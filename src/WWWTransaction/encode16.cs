using System;
using System.Text;

namespace WWWTransaction
{
	/// <summary>
	/// Base64 of a string's UTF-16 bytes, as the transaction IDs are saved.
	/// </summary>
	public static class encode16
	{
		public static string Encode64Str(string str)
		{
			// Encoding.Unicode is UTF-16 little-endian: "ab" is the bytes 61 00 62 00, which
			// become "YQBiAA==".
			return Convert.ToBase64String(Encoding.Unicode.GetBytes(str));
		}

		/// <summary>
		/// The string back from its Base64; null when it is not Base64.
		/// </summary>
		public static string Decode64Str(string str)
		{
			try
			{
				// Only malformed Base64 gives null; a null argument still throws
				// ArgumentNullException.
				return Encoding.Unicode.GetString(Convert.FromBase64String(str));
			}
			catch (FormatException)
			{
				return null;
			}
		}
	}
}

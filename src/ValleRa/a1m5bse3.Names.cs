namespace ValleRa
{
	/// <summary>
	/// The string cipher (StringCipher, in StringCipher.cs) under its obfuscated names.
	/// </summary>
	public class a1m5bse3
	{
		/// <summary>
		/// Both methods pass their arguments straight to StringCipher and return its result
		/// unchanged.
		/// </summary>
		public static string egkdyur4(string plainText, string password)
		{
			return StringCipher.Encrypt(plainText, password);
		}

		public static string frdnm2ls(string cipherText, string password)
		{
			return StringCipher.Decrypt(cipherText, password);
		}
	}
}

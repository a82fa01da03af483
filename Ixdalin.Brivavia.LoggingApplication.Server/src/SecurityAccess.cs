/*
 * Reads and writes user names and passwords in the Security table, with one row per UserType at
 * the index of its enum value. Server passwords are stored as a SHA1 hash, with each hash byte
 * kept as one character. Other user types are stored in a reversible form that uses two characters
 * per password character, so GetPassword can recover the password and GetPasswordHash can hash it.
 * UpdateUserNamePassword is the only writer, and it calls UpdateData to save its change.
 */
using System;
using System.Data.OleDb;
using System.Security.Cryptography;

using Ixdalin.Brivavia.LoggingApplication.Library;

namespace Ixdalin.Brivavia.LoggingApplication.Server
{
	/// <summary>
	/// Access to the security table.
	/// </summary>
	internal class SecurityAccess:DataAccess
	{
		#region Constants
		/// <summary>
		/// The enum values are used as ItemArray indexes, so their order must match the order of
		/// the columns array below.
		/// </summary>
		public enum SecurityColumns { UserName, Password };
		#endregion // Constants
		
		#region Database
		/// <summary>
		/// Security table column definitions.
		/// </summary>
		ColumnInformation[] columns = 
		{										//column name,OleDbType,column size,Auto increment field, Can be null.
            new ColumnInformation("User Name",  OleDbType.VarWChar, 32,  false, true),
            new ColumnInformation("Password",   OleDbType.VarWChar, 128, false, true),
			new ColumnInformation("ID",		    OleDbType.Integer,  4,   true,  false)
		};

		/// <summary>
		/// Constructor for SecurityAccess object.
		/// </summary>
		/// <param name="dataSource">The database to get the information from.</param>
		public SecurityAccess(string dataSource)
		{
			// tableName is set before Initialize, because the rest of the class reaches its table
			// through that field.
			tableName = "Security";

			try
			{
				Initialize(dataSource, columns);
			}
			catch(Exception exception)
			{
				// A failure is logged and not rethrown, so the object still exists and later row
				// lookups can fail. GetUserName, GetPasswordHash and GetPassword turn such
				// failures into empty strings.
				ServerApplication.getInstance().Log("Failed to initialize the security. " + exception.ToString());
			}
		}

		/// <summary>
		/// Casts each character to its low byte and hashes the bytes with SHA1. The 20 hash bytes
		/// each become one character with a code from 0 to 255, so the result is always 20
		/// characters long.
		/// </summary>
		public string HashPassword(UserType userType, string password)
		{
            string hashedPassword;
			byte[] characters = new byte[password.Length];
			char[] passwordCharacters = password.ToCharArray();
			for (int i = 0; i < passwordCharacters.Length; i++) 
			{
				characters[i] = (byte)passwordCharacters[i];
			}
			
			SHA1 sha1 = new SHA1CryptoServiceProvider();
			byte[] hash = sha1.ComputeHash(characters);                

			hashedPassword = "";
			for (int n = 0; n < hash.Length; n++) 
			{
				hashedPassword = hashedPassword + ((char) hash[n]).ToString();
			}
			
			return hashedPassword;
		}

		public bool UpdateUserNamePassword(UserType userType, string userName, string password)
		{
			bool updated = false;
			// The row is chosen by the numeric UserType value, so a row must exist at that index.
			// An out-of-range index throws here, because nothing catches it.
			object[] arrayOfItems = dataSet.Tables[tableName].Rows[(int)userType].ItemArray;
			
			string oldUserName	 = (string)arrayOfItems[(int)SecurityColumns.UserName];
			string oldPassword = (string)arrayOfItems[(int)SecurityColumns.Password];

			string encryptedPassword = GetPasswordToStore(userType, password);

			// For non-server users the stored form includes random filler, so it almost always
			// differs, and the row is rewritten even when the password is unchanged.
			if (!oldUserName.Equals(userName) || !oldPassword.Equals(encryptedPassword))
			{
				arrayOfItems[(int)SecurityColumns.UserName] = userName;
				arrayOfItems[(int)SecurityColumns.Password] = encryptedPassword;

				// Assigning the array back is what actually changes the row before UpdateData
				// saves it.
				dataSet.Tables[tableName].Rows[(int)userType].ItemArray = arrayOfItems;
				UpdateData();
				updated = true;
			}

			return updated;
		}

		public string GetUserName(UserType userType)
		{
			try
			{
				return (string)dataSet.Tables[tableName].Rows[(int)userType].ItemArray[(int)SecurityColumns.UserName];
			}
			catch 
			{
				return string.Empty;
			}
		}

		public string GetPasswordHash(UserType userType)
		{
			try
			{
                string hash;

                // Both branches give the same 20-character SHA1 form. One returns the stored
                // server hash, and the other hashes the password recovered from storage.
                if (userType == UserType.LoggingServer)
                {
                    // use the existing database password which is already stored as an SHA1 hash
                    hash = (string)dataSet.Tables[tableName].Rows[(int)userType].ItemArray[(int)SecurityColumns.Password];
                }
                else
                {
                    // get the user's password (obfuscated via GetPasswordToStore method), and derive
                    // the SHA1 hash
                    string password = GetPassword(userType);
                    hash = HashPassword(userType, password); 
                }

                return hash;
			}
			catch 
			{
				return string.Empty;
			}
		}

        public string GetPassword(UserType userType)
        {
            try
            {
                string password = string.Empty;

                // Only NetworkController passwords are recovered. Every other user type gets an
                // empty string.
                if (userType == UserType.NetworkController)
                {
                    string encryptedPassword = (string)dataSet.Tables[tableName].Rows[(int)userType].ItemArray[(int)SecurityColumns.Password];
                    byte[] encryptedBytes = new byte[encryptedPassword.Length];
                    byte[] passwordBytes = new byte[encryptedBytes.Length / 2];

                    char[] characters = encryptedPassword.ToCharArray();
                    for (int i = 0; i < characters.Length; ++i)
                    {
                        encryptedBytes[i] = (byte) characters[i];
                    }
				
                    for (int i = 0; i < encryptedBytes.Length; ++i)
                    {
                        // Odd positions hold filler and are skipped. Each even position i is
                        // turned back by (value + i/2) / 2. For example, 130 at position 0 gives
                        // 65 and 131 at position 2 gives 66.
                        if (i % 2 == 0)
                        {
                            passwordBytes[i/2] = (byte) ((encryptedBytes[i] + (i/2)) / 2);
                        }
                    }

                    password = "";
                    for (int i = 0; i < passwordBytes.Length; ++i)
                    {
                        password = password + ((char) passwordBytes[i]).ToString();
                    }
                }
                return password;
            }
            catch 
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Produces the string that UpdateUserNamePassword compares and stores.
        /// </summary>
        private string GetPasswordToStore(UserType userType, string password)
        {
            string encryptedPassword;
            byte[] passwordBytes = new byte[password.Length];
            char[] passwordCharacters = password.ToCharArray();
            for (int i = 0; i < passwordCharacters.Length; ++i) 
            {
                passwordBytes[i] = (byte)passwordCharacters[i];
            }

            if (userType == UserType.LoggingServer)
            {
                // use SHA1 hash that is expected to be used in the SQL scripts
                encryptedPassword = HashPassword(userType, password);
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                byte[] hash = sha1.ComputeHash(passwordBytes);                

                encryptedPassword = "";
                for (int n = 0; n < hash.Length; n++) 
                {
                    encryptedPassword = encryptedPassword + ((char)hash[n]).ToString();
                }
            }
            else
            {
                // Each password byte b at index i is stored as 2*b - i, followed by a random
                // filler byte. For example, "AB" (65, 66) gives 130, filler, 131, filler, which
                // GetPassword reverses.
                byte[] encryptedBytes = new byte[passwordBytes.Length * 2];
                Random random = new Random();
                for (int i = 0; i < passwordBytes.Length; ++i)
                {
                    encryptedBytes[(i*2)] = (byte) ((2 * passwordBytes[i]) - i);
                    // Next(0, 255) gives filler values from 0 to 254.
                    encryptedBytes[(i*2)+1] = (byte) random.Next(0, 255);
                }

                encryptedPassword = "";
                for (int n = 0; n < encryptedBytes.Length; n++) 
                {
                    encryptedPassword = encryptedPassword + ((char)encryptedBytes[n]).ToString();
                }
            }
       
            return encryptedPassword;
        }
		#endregion // Database
	}
}

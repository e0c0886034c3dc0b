/*
 * Static helpers for converting Java-style millisecond epoch times to and from .NET ticks,
 * tracking a server clock offset, making MD5 hex digests and DES-encrypting strings into hex text.
 * SetServerTime stores the offset that ServerTime later applies. Encrypt and Decrypt pair up
 * through ByteToHexString and HexStringToByte.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using UnityEngine;

namespace CalleRa
{
	public class Kit
	{
		/// <summary>
		/// Holds client UTC minus server time. It is zero until SetServerTime runs, so ServerTime
		/// returns plain client UTC before then.
		/// </summary>
		static TimeSpan ClientSubServer = new TimeSpan();

		/// <summary>
		/// Key passed to every DES encryptor and decryptor below.
		/// </summary>
		static byte[] DesKeys = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };

		/// <summary>
		/// One millisecond is 10,000 ticks, so 1,500 ms adds 15,000,000 ticks to the ticks of the
		/// Unix epoch.
		/// </summary>
		public static long JaveTimeToNetTicksUTC(long millisecond)
		{
			long lMS2Tick = millisecond * 1000 * 10;
 			DateTime javaTimeBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			return javaTimeBase.Ticks + lMS2Tick;
		}

		public static DateTime JavaTimeToNetTimeUTC(long millisecond)
		{
			return new DateTime( JaveTimeToNetTicksUTC(millisecond) , DateTimeKind.Utc );
		}

		/// <summary>
		/// Ticks are taken as they are, whatever the DateTime's Kind. Integer division by 10,000
		/// drops sub-millisecond ticks and truncates toward zero.
		/// </summary>
		public static long NetTimeToJavaTimeUTC(DateTime time)
		{
 			DateTime javaTimeBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			long tickDiffer = time.Ticks - javaTimeBase.Ticks;
			return tickDiffer / 10000;
		}

		public static long NetTickToJavaTimeUTC(long ticks)
		{
 			DateTime javaTimeBase = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
			long tickDiffer = ticks - javaTimeBase.Ticks;
			return tickDiffer / 10000;
		}
		
		/// <summary>
		/// Whole seconds since the Unix epoch; the cast truncates the fraction.
		/// </summary>
		public static int GetCurrentUnixTime()
		{
    		return (int) (DateTime.UtcNow - new DateTime(1970, 1, 1 ,0 ,0 , 0 , DateTimeKind.Utc)).TotalSeconds;
		}

		/// <summary>
		/// Each of the 16 hash bytes becomes two lowercase hex digits (0x0a gives "0a"), so the
		/// result has 32 characters.
		/// </summary>
		public static string Md5Sum( string strToEncrypt )
		{
        	UTF8Encoding ue = new UTF8Encoding();
	        byte[] bytes = ue.GetBytes(strToEncrypt);

	        MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
	        byte[] hashBytes = md5.ComputeHash(bytes);

	        string hashString = "";

	        for (int i = 0; i < hashBytes.Length; i++)
	        {
        		hashString += Convert.ToString(hashBytes[i], 16).PadLeft(2, '0');
	        }

	        return hashString.PadLeft(32, '0');
		}
		
		
		public static void SetServerTime( long millisecond )
		{
			// If the client reads 12:00:05 when the server reports 12:00:00, the offset is 5 s,
			// and ServerTime later turns a client 12:10:05 into 12:10:00.
			ClientSubServer = DateTime.UtcNow - JavaTimeToNetTimeUTC(millisecond) ;
		}
		
		public static DateTime ServerTime( )
		{
			return DateTime.UtcNow - ClientSubServer ;
		}

		public static string Encrypt(string PlainText)
		{
				// Convert the string into an array
        		UTF8Encoding ue = new UTF8Encoding();
	        	// The device identifier's UTF-8 bytes serve as the IV, so Decrypt needs the same
	        	// identifier to recover the text.
	        	byte[] key = ue.GetBytes(SystemInfo.deviceUniqueIdentifier);

			    MemoryStream ms = new MemoryStream();

			    DESCryptoServiceProvider cryptic = new DESCryptoServiceProvider();
			    CryptoStream cs = new CryptoStream(ms, cryptic.CreateEncryptor( DesKeys, key), CryptoStreamMode.Write);

			    StreamWriter sw = new StreamWriter(cs);
			    // WriteLine appends a line break that Decrypt's ReadLine strips. Text containing a
			    // line break comes back only up to the first one.
			    sw.WriteLine(PlainText);

			    // Closing the writer and the crypto stream flushes the final padded block into ms,
			    // so ToArray must come after both closes.
			    sw.Close();
			    cs.Close();
			    
			    byte[] plainbyte = ms.ToArray();
			    
			    ms.Close();
			    
			    return ByteToHexString(plainbyte);
		}

		public static string Decrypt(string CypherText)
		{
			    UTF8Encoding ue = new UTF8Encoding();
	        	byte[] key = ue.GetBytes(SystemInfo.deviceUniqueIdentifier);
	        	
			    byte[] cypherbyte = HexStringToByte(CypherText);

			    MemoryStream ms = new MemoryStream(cypherbyte);

			    DESCryptoServiceProvider cryptic = new DESCryptoServiceProvider();
			    CryptoStream cs = new CryptoStream(ms, cryptic.CreateDecryptor(DesKeys, key), CryptoStreamMode.Read);
			    

			    StreamReader sr = new StreamReader(cs);
			    string output = sr.ReadLine();
			    
			    sr.Close();
			    cs.Close();
			    ms.Close();
			    
			    return output;
		}
			
		/// <summary>
		/// Emits two lowercase digits per byte; an empty array gives an empty string.
		/// </summary>
		public static string ByteToHexString(byte[] buff)
		{
			string str = "";
			for (int i = 0; i < buff.Length; ++i)
			{
				str += Convert.ToString(buff[i], 16).PadLeft(2, '0');
			}

			return str;
		}

		/// <summary>
		/// Reads pairs of hex digits, so "0aff" gives {0x0A, 0xFF}. With an odd-length string, the
		/// last Substring runs past the end and throws ArgumentOutOfRangeException.
		/// </summary>
		public static byte[] HexStringToByte(string hexStr)
		{
			byte[] buff = new byte[(int)Math.Ceiling(hexStr.Length / 2d)];
			for (int i = 0; i < buff.Length; ++i)
			{
				buff[i] = Convert.ToByte(hexStr.Substring(i * 2, 2), 16);
			}

			return buff;
		}
	}
}

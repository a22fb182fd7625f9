/*
 * Provides an MD5 string hash, DES encryption and decryption keyed by a user name, extraction of
 * marked substrings, and replacement of XML entities. EncryptStr and DecryptStr both build their
 * key through GetKey and use the same IV bytes, so text encrypted for one user name decrypts only
 * with that same name. Get_EncryptStr removes each [UNCRYPT]...[/UNCRYPT] segment with GetSubStr,
 * encrypts what remains, and appends the removed segments in clear text. Encryption and decryption
 * report failures by returning "9999" rather than throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
namespace Jalvovia.Platform
{
	/// <summary>
	/// 字符加密解密类
	/// </summary>
	public class Crypt
	{
		public Crypt()
		{
		}

		/// <summary>
		/// 把字符串加密
		/// </summary>
		/// <param name="str">加密串</param>
		/// <returns>加密后的串</returns>
		public static string CryptStr(string str)
		{				
			// The 16-byte MD5 digest becomes a 24-character base64 string. The hash is one-way,
			// and equal inputs always give equal outputs.
			MD5CryptoServiceProvider x = new MD5CryptoServiceProvider(); 
			byte[] bs = x.ComputeHash(System.Text.Encoding.UTF8.GetBytes(str)); 
			return Convert.ToBase64String(bs); 
		}

		#region "字符串的加密和解密方法"
		/// <summary>
		/// 字符串的加密，网站标记uncrypt，登录用户名作为加密字符串
		/// </summary>
		/// <param name="strText">需要加密的字符串</param>
		/// <param name="username">登录用户名</param>
		/// <returns>加密后的字符串</returns>
		public static string EncryptStr(string strText, string username)
		{
			byte[] key = null;
			byte[] Iv = new byte[] { 117, 48, 38, 64, 33, 172, 190, 205, 173, 26, 60, 123, 51, 101, 35, 45, 79, 30, 43, 152, 1, 10, 38, 124, 152, 151, 113, 109, 225, 242, 196, 214 };
			string ckey = "";
			try
			{
				ckey = GetKey(username);
				// Only the first 8 characters of the padded name form the key, so names of 8 or
				// more characters supply the whole key themselves. A non-ASCII character encodes
				// to several UTF-8 bytes, so the key is longer than 8 bytes; DES rejects that
				// size, and the catch returns 9999.
				key = System.Text.Encoding.UTF8.GetBytes(ckey.Substring(0, 8));
				DESCryptoServiceProvider p = new DESCryptoServiceProvider();
				byte[] inputBuffer = System.Text.Encoding.UTF8.GetBytes((string)strText);
				MemoryStream stream1 = new MemoryStream();
				CryptoStream stream2 = new CryptoStream(stream1, p.CreateEncryptor(key, Iv), CryptoStreamMode.Write);
				stream2.Write(inputBuffer, 0, inputBuffer.Length);
				// Writes the final padded block; without it the last partial block would be
				// missing from stream1.
				stream2.FlushFinalBlock();
				// DecryptStr turns each ü back into a plus sign before base64 decoding.
				return Convert.ToBase64String(stream1.ToArray()).Replace("+","ü");
			}
			catch
			{
				return "9999";
			}
		}


		/// <summary>
		/// 字符串的解密，网站标记uncrypt，登录用户名作为加密字符串
		/// </summary>
		/// <param name="strText">处理后的加密串</param>
		/// <param name="username">登录用户名</param>
		/// <param name="parasrc">解密后的，混淆源头进行校验</param>
		/// <returns>通过校验可以解出加密的值，未通过返回9999</returns>
		public static string DecryptStr(string strText, string username,string parasrc)
		{
			byte[] key = null;
			byte[] Iv = new byte[] { 117, 48, 38, 64, 33, 172, 190, 205, 173, 26, 60, 123, 51, 101, 35, 45, 79, 30, 43, 152, 1, 10, 38, 124, 152, 151, 113, 109, 225, 242, 196, 214 };
			// Runs before the try, so a null strText throws NullReferenceException to the caller
			// instead of returning 9999.
			byte[] buffer3 = new byte[strText.Length];
			string str1 = "";
			string ckey = "";
			try
			{
				ckey = GetKey(username);
				key = System.Text.Encoding.UTF8.GetBytes(ckey.Substring(0, 8));
				DESCryptoServiceProvider p = new DESCryptoServiceProvider();
				buffer3 = Convert.FromBase64String((string)strText.Replace("ü", "+"));
				MemoryStream stream1 = new MemoryStream();
				CryptoStream stream2 = new CryptoStream(stream1, p.CreateDecryptor(key, Iv), CryptoStreamMode.Write);
				stream2.Write(buffer3, 0, buffer3.Length);
				stream2.FlushFinalBlock();
				Encoding encoding = new UTF8Encoding();
				str1 = encoding.GetString(stream1.ToArray());
				// An empty parasrc skips the check. Otherwise the plaintext must equal the trimmed
				// parasrc: parasrc " 42 " passes for plaintext "42", and plaintext "43" gives
				// 9999. A null parasrc throws at Trim, and the catch returns 9999.
				if (parasrc == "")
					return HtmlTransForXML(str1);
				else
				{
					if (str1 != (parasrc.Trim()))
						return "9999";
					else
						return HtmlTransForXML(str1);
				}
			}
			catch
			{
				return "9999";
			}
		}

		private static string GetKey(string username)
		{
			string baseCryptStr = "KEY_PLACEHOLDER_0123456789ABCDEF";
            // Pads the name to 32 characters with the base string's characters from the name's
            // length onward. For "bob" the result is "bob" plus base characters 3 to 31. A name
            // longer than 32 characters gives a negative length and throws, which the calling
            // methods turn into 9999.
            baseCryptStr = username + baseCryptStr.Substring(username.Length, 32 - username.Length);
			return baseCryptStr;
		}
		/// <summary>自动对链接地址进行校验加密（跨域登录）
		/// 取带uncrypt标记的串加密，加密串附在url后。
		/// </summary>
		/// <param name="cryptStr"></param>
		/// <param name="cryptKey"></param>
		/// <returns></returns>
		public static string Get_EncryptStr(string cryptStr, string cryptKey)
		{
			string cstr = "";
			string _cryptStr=cryptStr;
			string spstr = "";
			// Each pass removes one marked segment. Example: "a=1&[UNCRYPT]&b=2&[/UNCRYPT]c=3"
			// yields segment "b=2" and remainder "a=1&c=3", so the result is Encrypt("a=1&c=3") +
			// "&b=2". A missing end marker makes GetSubStr throw, and nothing here catches it.
			while (_cryptStr.IndexOf("[UNCRYPT]") != -1)
			{
				spstr = GetSubStr(_cryptStr, "[UNCRYPT]", "[/UNCRYPT]", out _cryptStr);
				// Strips one ampersand at each end so that the join below does not produce "&&".
				if (spstr.StartsWith("&")) spstr = spstr.Remove(0, 1);
				if (spstr.EndsWith("&")) spstr = spstr.Remove(spstr.Length - 1, 1);
				cstr += ("&" + spstr);
			}
			// cryptKey serves as the user name for the key.
			return HtmlTransForXML(EncryptStr(_cryptStr, cryptKey) + cstr);
		}

		/// <summary>
		/// 截取指定起始和终止字符串中间的子串，并返回截取后剩余的字串
		/// 截取的子串不包含起始字符串和终止字符串
		/// </summary>
		/// <param name="originalStr">截取的源字符串</param>
		///<param name="startStr">起始字符串，从此字符串开始找子字符串</param>
		///<param name="endStr">终止字符串，到此字符串为止结束子字符串的查找</param>
		///<param name="returnStr">返回截取操作后剩余的字符串</param>
		///<returns></returns>
		public static string GetSubStr(string originalStr, string startStr, string endStr, out string returnStr)
		{
			string retStr = "";
			// Each marker is located by its first occurrence, independently of the other. When
			// neither marker is present, both indexes are -1, the check passes, and Substring
			// throws ArgumentOutOfRangeException.
			int start = originalStr.IndexOf(startStr);
			int end = originalStr.IndexOf(endStr);
			if ((end - start) >= 0)
			{
				retStr = originalStr.Substring(start + startStr.Length, end - start - startStr.Length);
				// Removes both markers and the text between them from the remainder.
				returnStr = originalStr.Remove(start, (end - start + endStr.Length));
			}
			else
			{
				returnStr = "";
				throw new ArgumentException("第一个标识符在第二个标识之后，无法截取中间的字符串！");
			}
			return retStr;
		}

		/// <summary>
		/// 截取指定起始和终止字符串中间的子串，并返回截取后剩余的字串
		/// 截取的子串包含起始字符串和终止字符串
		/// </summary>
		/// <param name="originalStr">截取的源字符串</param>
		///<param name="startStr">起始字符串，从此字符串开始找子字符串</param>
		///<param name="endStr">终止字符串，到此字符串为止结束子字符串的查找</param>
		///<returns></returns>
		public static string GetSubStr(string originalStr, string startStr, string endStr)
		{
			string retStr = "";
			int start = originalStr.IndexOf(startStr);
			int end = originalStr.IndexOf(endStr);
			if ((end - start) > 0)
			{
				// The result starts after the start marker and runs through the end of the end
				// marker. For "x[A]yy[/A]z" with markers "[A]" and "[/A]" it is Substring(4, 6),
				// that is "yy[/A]".
				retStr = originalStr.Substring(start + startStr.Length, end - start + endStr.Length - startStr.Length);
			}
			else
			{
				throw new ArgumentException("第一个标识符在第二个标识之后，无法截取中间的字符串！");
			}
			return retStr;
		}


		#endregion

		/// <summary>
		/// 提交给XML数据库前转换HTML代码
		/// </summary>
		/// <param name="p_sStr">给XML数据库提交数据</param>
		/// <returns>转换后的字符串</returns>
		public static string XMLTransForHtml(string p_sStr)
		{
			string str = p_sStr;
			// Ampersands are escaped first so that the entities added by later steps are not
			// escaped again.
			str = str.Replace("&", "&amp;");
			str = str.Replace("<", "&lt;");
			str = str.Replace(">", "&gt;");
			// Only a pair of double quotes becomes &quot;; a single quote character is left
			// unchanged.
			str = str.Replace("\"\"", "&quot;");
			str = str.Replace("'", "&apos;");
			return str;
		}
		/// <summary>
		/// 提交给HTML代码前转换XML数据库
		/// </summary>
		/// <param name="p_sStr"></param>
		/// <returns></returns>
		public static string HtmlTransForXML(string p_sStr)
		{
			string str = p_sStr;
			// Because &amp; is decoded first, "&amp;lt;" ends up as "<" after the next step.
			str = str.Replace("&amp;", "&");
			str = str.Replace("&lt;", "<");
			str = str.Replace("&gt;", ">");
			str = str.Replace("&quot;", "\"\"");
			str = str.Replace("&apos;", "'");
			// Only the sequence "&nbsp;;", with an extra semicolon, is replaced.
			str = str.Replace("&nbsp;;", " ");
			return str;
		}

	}
}

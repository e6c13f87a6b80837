/*
 * Converts text between two character sets by position. Two parallel lookup strings are built from
 * slash-separated decimal character codes, and a character found at some index in one string is
 * replaced by the character at the same index in the other. cVN maps from UVowels to Vowels and
 * cUni maps back. Both rebuild the tables through readVoWels on every call, so no setup call is
 * needed first. uniRead turns a code list into text, and uniWrite turns text into a code list.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
namespace LIS.Components
{
	internal class ConvertFont
	{
		/// <summary>
		/// Filled by readVoWels; index n here pairs with index n in UVowels.
		/// </summary>
		private string Vowels;
		private string UVowels;
		public void readVoWels()
		{
			Vowels = uniRead("184/181/182/183/185/168/190/187/188/189/198/169/202/199/200/201/203/208/204/206/207/209/170/213/210/211/212/214/221/215/216/220/222/227/223/225/226/228/171/232/229/230/231/233/172/237/234/235/236/238/243/239/241/242/244/173/248/245/246/247/249/253/250/251/252/254/174/184/181/182/183/185/161/161/161/161/161/161/162/162/162/162/162/162/208/204/206/207/209/163/163/163/163/163/163/221/215/216/220/222/227/223/225/226/228/164/164/164/164/164/164/165/165/165/165/165/165/243/239/241/242/244/166/166/166/166/166/166/253/250/251/252/254/167/");
			UVowels = uniRead("225/224/7843/227/7841/259/7855/7857/7859/7861/7863/226/7845/7847/7849/7851/7853/233/232/7867/7869/7865/234/7871/7873/7875/7877/7879/237/236/7881/297/7883/243/242/7887/245/7885/244/7889/7891/7893/7895/7897/417/7899/7901/7903/7905/7907/250/249/7911/361/7909/432/7913/7915/7917/7919/7921/253/7923/7927/7929/7925/273/193/192/7842/195/7840/258/7854/7856/7858/7860/7862/194/7844/7846/7848/7850/7852/201/200/7866/7868/7864/202/7870/7872/7874/7876/7878/205/204/7880/296/7882/211/210/7886/213/7884/212/7888/7890/7892/7894/7896/416/7898/7900/7902/7904/7906/218/217/7910/360/7908/431/7912/7914/7916/7918/7920/221/7922/7926/7928/7924/272/");
		}
		public string uniRead(string mText)
		{
			string getSub;
			string ReturnStr = "";
			int i = 0;
			// A trailing slash leaves an empty last part, which the Trim check skips. For "65/66/"
			// the parts are "65", "66" and "", and the result is "AB".
			string[] UnicodeCharCode = mText.Split(new char[] { '/' });
			// An empty input, or one that starts with a slash, makes the first part empty, and the
			// whole result is then an empty string.
			if (UnicodeCharCode[0] != "")
			{
				foreach (string var in UnicodeCharCode)
				{
					if (var.Trim() != "")
					{
						// i counts every part, blank or not, so it stays equal to the index of var
						// in the array.
						getSub = UnicodeCharCode[i];
						// int.Parse throws on any part that is not a whole number.
						ReturnStr += ((char)(int.Parse((getSub)))).ToString();
					}
					i++;
				}
			}
			return ReturnStr;
		}
		public string uniWrite(string mText)
		{
			char getSub;
			string ReturnStr = "";
			int i;
			char[] UnicodeCharCode = mText.ToCharArray();
			for (i = 0; i < mText.Length; i++)
			{
				getSub = (char)UnicodeCharCode[i];
				// Every code, the last one included, is followed by a slash, so "AB" gives
				// "65/66/", which uniRead reads back to "AB".
				ReturnStr = ReturnStr + ((int)getSub).ToString() + "/";
			}
			return ReturnStr;
		}
		public string cVN(string mText)
		{
			char getChr;
			string ReturnStr = "";
			readVoWels();
			int i;
			int nIndex;
			char[] txtChar = mText.ToCharArray();
			for (i = 0; i < mText.Length; i++)
			{
				getChr = (char)txtChar[i];
				// Carriage return and line feed are copied straight through, before any table
				// lookup.
				if (getChr == Convert.ToChar(13))
				{
					ReturnStr = ReturnStr + Convert.ToChar(13).ToString();
				}
				else if (getChr == Convert.ToChar(10))
				{
					ReturnStr = ReturnStr + Convert.ToChar(10).ToString();
				}
				else
				{
					// Characters missing from UVowels pass through unchanged. If a character
					// occurs more than once in the table, IndexOf uses its first position.
					nIndex = UVowels.IndexOf(getChr);
					if (nIndex < 0)
					{
						ReturnStr = ReturnStr + getChr.ToString();
					}
					else
					{
						ReturnStr = ReturnStr + Vowels.Substring(nIndex, 1);
					}
				}
			}
			return ReturnStr;
		}
		public string cUni(string mText)
		{
			char getChr;
			string ReturnStr = "";
			readVoWels();
			int i;
			int nIndex;
			char[] txtChar = mText.ToCharArray();
			for (i = 0; i < mText.Length; i++)
			{
				getChr = (char)txtChar[i];
				if (getChr == Convert.ToChar(13))
				{
					ReturnStr = ReturnStr + Convert.ToChar(13).ToString();
				}
				else if (getChr == Convert.ToChar(10))
				{
					ReturnStr = ReturnStr + Convert.ToChar(10).ToString();
				}
				else
				{
					// Vowels repeats some characters, and IndexOf always takes the first position.
					// Because of that, cUni applied to cVN output can give back a different
					// character from the original.
					nIndex = Vowels.IndexOf(getChr);
					if (nIndex < 0)
					{
						ReturnStr = ReturnStr + getChr.ToString();
					}
					else
					{
						ReturnStr = ReturnStr + UVowels.Substring(nIndex, 1);
					}
				}
			}
			return ReturnStr;
		}
	}
}

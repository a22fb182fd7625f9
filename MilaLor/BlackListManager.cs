/*
 * Keeps a process-wide list of blocked strings, tests URLs against it, and persists it as XML in
 * the application's startup folder. The static constructor fixes the file path before any member
 * runs. Load replaces the shared list with the file's contents, and save overwrites the file with
 * the current list. Both file operations catch and discard every exception, so a missing or
 * unreadable file leaves the list as it was.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace MilaLor
{
    public class BlackListManager
    {
        static BlackListManager()
        {
            pathOfXmlFile = Application.StartupPath +
                Path.DirectorySeparatorChar + "blackList.xml";
        }

        private static StringCollection blackList = new StringCollection();

        public static StringCollection BlackList
        {
            get { return blackList; }
            set { blackList = value; }
        }

        /// <summary>
        /// Matches when an entry occurs anywhere in the URL. For example, url "abc/def" with entry
        /// "bc" is matched. A null or empty URL never matches.
        /// </summary>
        public static bool IsInBlackList(string url)
        {
            if (string.IsNullOrEmpty(url)) return false;
            foreach (string item in blackList)
            {
                if (url.Equals(item) || url.Contains(item))
                {
                    return true;
                }
            }
            return false;
        }

        private static String pathOfXmlFile;
        public static void SaveBlackListToFile()
        {
            StreamWriter sw = null;
            try
            {
                sw = new StreamWriter(pathOfXmlFile, false);
                XmlSerializer xmlser = new XmlSerializer(typeof(StringCollection));
                xmlser.Serialize(sw, blackList);
            }
            catch
            {

            }
            finally
            {
                if (sw!=null)
                    sw.Close();
            }
        }

        /// <summary>
        /// DTDs are prohibited and external resolution is turned off, so a file containing a DTD
        /// throws, the exception is caught, and the current list stays in place.
        /// </summary>
        public static void LoadBlackListFormFile()
        {
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(pathOfXmlFile);
                XmlSerializer xmlser = new XmlSerializer(typeof(StringCollection));
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                object deserialized;
                using (XmlReader reader = XmlReader.Create(sr, settings))
                {
                    deserialized = xmlser.Deserialize(reader);
                }
                if (deserialized != null)
                {
                    blackList = deserialized as StringCollection;
                    if (blackList == null)
                    {
                        blackList = new StringCollection();
                    }    
                }
            }
            catch
            {
            }
            finally
            {
                if (sr!=null)
                sr.Close();
            }
        }
    }
}

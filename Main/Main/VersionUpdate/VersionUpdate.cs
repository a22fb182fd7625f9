/*
 * Keeps a local install in step with an update server by comparing version numbers and ModifyDate
 * stamps across three XML files in the startup folder. Version.xml holds the installed version,
 * UpdateTemp/UpdateFilesList.xml records what has been downloaded, and VersionTemp.xml is the
 * server's list saved by IsHasNewVersion. A caller runs CheckNewVersion first, which prepares the
 * download list and compares it with the server, then DownForUpdate, which fetches changed files
 * into UpdateTemp and stamps the new version. IsForce, set during the check and read during the
 * download, is the only state the two steps share, so both must run on the same instance.
 */
using System;
using System.Text;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.IO;
using Jalvovia.BaseForm;
using System.Linq;
using System.Windows.Forms;

namespace Main.VersionUpdate
{
    /// <summary>
    /// Every path is built from Application.StartupPath, and WriteLog writes into the UpdateTemp
    /// folder, so that folder must exist before any logging call.
    /// </summary>
    public class VersionUpdate
    {
        /// <summary>
        /// Stays null when the UpdateServerName app setting is absent; it is only used in log text.
        /// </summary>
        private string serverName;
        /// <summary>
        /// 服务器名称
        /// </summary>
        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        private string serverAddress;
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string ServerAddress
        {
            get { return serverAddress; }
            set { serverAddress = value; }
        }

        /// <summary>
        /// Set only by IsHasNewVersion, and only when the server marks the version "1"; it is never
        /// cleared, so a forced check makes every later DownLoadFile on this instance re-download
        /// every listed file.
        /// </summary>
        private string isforce;
        /// <summary>
        /// 强制更新
        /// </summary>
        public string IsForce
        {
            get { return isforce; }
            set { isforce = value; }
        }

        /// <summary>
        /// Goes true once any download fails and is not reset anywhere in this class, so a second
        /// DownLoadFile on the same instance throws even if all its downloads succeed.
        /// </summary>
        private bool _IsHasError = false;
        /// <summary>
        /// 是否有异常
        /// </summary>
        public bool IsHasError
        {
            get { return _IsHasError; }
            set { _IsHasError = value; }
        }

        /// <summary>
        /// Reads the two app settings once; a missing UpdateServerAddress leaves the address null,
        /// and IsHasNewVersion then throws.
        /// </summary>
        public VersionUpdate()
        {
            object serverNameobj = ConfigurationManager.AppSettings["UpdateServerName"];
            if (serverNameobj != null)
                ServerName = serverNameobj.ToString();

            object serverAddressobj = ConfigurationManager.AppSettings["UpdateServerAddress"];
            if (serverAddressobj != null)
                ServerAddress = serverAddressobj.ToString();
            
        }

        /// <summary>
        /// Decides whether files already in UpdateTemp are newer than the installed version. It
        /// returns false when no download list exists yet, and creates the UpdateTemp folder as a
        /// side effect.
        /// </summary>
        public bool IsRequireUpdate()
        {
            bool returnTemp = false;
            string tempPath = Application.StartupPath + "/UpdateTemp";
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);
            string tempXmlPath = tempPath + "/UpdateFilesList.xml";
            if (File.Exists(tempXmlPath))
            {
                string localXmlPath = Application.StartupPath + "/Version.xml";
                if (!File.Exists(localXmlPath))
                {
                    XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                        new XElement("FileUpdate",
                            new XElement("Version",
                                new XAttribute("ID", "1.0.0.0"),
                                new XAttribute("VersionDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")),
                                new XAttribute("VersionMemo", "--- version Memo --"),
                                new XAttribute("IsForce", "0"),
                                new XAttribute("UpdateLevel", "0"),
                                new XAttribute("IsSuccess", "1"),
                                new XAttribute("IsHasTip", "0")
                            )
                        )
                    );
                    xmlDoc.Save(localXmlPath);
                }
                //获取比对版本对象
                XDocument xmlDocVersion = XDocument.Load(tempXmlPath);
                // Only the first Version element counts; if the list has none, the method returns
                // false without opening Version.xml.
                XElement xelVersion = (from c in xmlDocVersion.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
                if (xelVersion != null)
                {
                    string tempVersionID = xelVersion.Attribute("ID").Value;
                    XDocument xmlDocLocalVersion = null;
                    xmlDocLocalVersion = XDocument.Load(localXmlPath);
                    XElement xelLocalVersion = (from c in xmlDocLocalVersion.Elements("FileUpdate").Elements("Version") select c).FirstOrDefault();
                    string localVersionID = xelLocalVersion.Attribute("ID").Value;
                    returnTemp = CompareVersion(tempVersionID, localVersionID);
                }
            }
            return returnTemp;
        }

        /// <summary>
        /// 检查服务器版本
        ///   版本需要更新返回true 否则返回false
        /// </summary>
        /// <returns></returns>
        public bool IsHasNewVersion()
        {
            bool returnTemp = false;
            // This check is outside the try, so this exception reaches the caller as it is rather
            // than wrapped in the "获取新版本失败" message below.
            if (string.IsNullOrEmpty(ServerAddress))
            {
                WriteLog("升级服务器配置不正确。");
                throw new Exception("升级服务器配置不正确。");
            }
            try
            {
                WebClient wc = new WebClient();

                //使用默认的系统身份验证
                wc.Credentials = CredentialCache.DefaultCredentials;
                Encoding encoding = Encoding.GetEncoding("gb2312");
                // The raw bytes are decoded as GB2312 and saved again in GB2312 to
                // VersionTemp.xml. DownLoadFile later reads its file list from that saved copy, so
                // this method must run first.
                byte[] downloadData = wc.DownloadData(ServerAddress + "UpdateFilesList.xml");
                String xmlText = encoding.GetString(downloadData);

                //获取服务器版本文件
                string tempPath = Application.StartupPath + "/VersionTemp.xml";
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
                StreamWriter sw = new StreamWriter(tempPath, false, Encoding.GetEncoding("gb2312"));
                sw.Write(xmlText);
                sw.Flush();
                sw.Close();
                //获取比对版本对象
                XDocument xmlDocVersion = XDocument.Load(tempPath);
                XElement xelVersion = (from c in xmlDocVersion.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
                if (xelVersion != null)
                {
                    // A missing IsForce attribute makes .Value throw a NullReferenceException,
                    // which the catch below wraps. Any value other than "1" leaves the property as
                    // it was.
                    string isforce = xelVersion.Attribute("IsForce").Value;
                    if (isforce == "1")
                    {
                        IsForce = isforce;
                    }
                    string tempVersionID = xelVersion.Attribute("ID").Value;

                    // The comparison is against the download list in UpdateTemp, not Version.xml,
                    // so this answers whether the server has something not yet downloaded.
                    // InitUpdateXml must have created that list, or Load throws.
                    string tempXmlPath = Application.StartupPath + "/UpdateTemp/UpdateFilesList.xml";
                    XDocument xmlDocTemp = null;
                    xmlDocTemp = XDocument.Load(tempXmlPath);
                    XElement xelTemp = (from c in xmlDocTemp.Elements("FileUpdate").Elements("Version") select c).FirstOrDefault();
                    string tempLocalVersionID = xelTemp.Attribute("ID").Value;
                    returnTemp = CompareVersion(tempVersionID, tempLocalVersionID);

                }
            }
            catch (Exception ex)
            {
                // Every failure inside the try, whether network, XML or number parsing, is logged
                // with a timestamp and rethrown as a new Exception that carries only the original
                // message text.
                WriteLog("获取新版本失败：" + ex.Message.ToString() + " 时间为：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "));
                throw new Exception("获取新版本失败：" + ex.Message.ToString());
            }
            return returnTemp;
        }

        /// <summary>
        /// 比较版本相对大小 :前是需要比较的值，后是要查找的值
        /// </summary>
        /// <param name="CanDownloadVersion"></param>
        /// <param name="CurrentVersion"></param>
        /// <returns></returns>
        public bool CompareVersion(string CanDownloadVersion, string CurrentVersion)
        {
            // True only when the first argument is strictly higher. Null, empty or fewer than
            // three dot-separated parts give false, and a part that is not a number makes
            // Convert.ToInt32 throw FormatException.
            if (string.IsNullOrEmpty(CanDownloadVersion) || string.IsNullOrEmpty(CurrentVersion))
                return false;
            string[] arrCanDownload = CanDownloadVersion.Trim().Split('.');
            string[] arrCurrent = CurrentVersion.Trim().Split('.');
            if (arrCanDownload.Length < 3 || arrCurrent.Length < 3)
                return false;
            // Parts are compared as integers, left to right, and the first part that differs
            // decides. For example, "1.2.10" against "1.2.3" gets to the third part, where 10 > 3
            // gives true, although a string comparison would rank it lower.
            if (Convert.ToInt32(arrCanDownload[0]) > Convert.ToInt32(arrCurrent[0]))
                return true;
            if (Convert.ToInt32(arrCanDownload[0]) < Convert.ToInt32(arrCurrent[0]))
                return false;
            if (Convert.ToInt32(arrCanDownload[1]) > Convert.ToInt32(arrCurrent[1]))
                return true;
            if (Convert.ToInt32(arrCanDownload[1]) < Convert.ToInt32(arrCurrent[1]))
                return false;
            if (Convert.ToInt32(arrCanDownload[2]) > Convert.ToInt32(arrCurrent[2]))
                return true;
            if (Convert.ToInt32(arrCanDownload[2]) < Convert.ToInt32(arrCurrent[2]))
                return false;
            if (arrCanDownload.Length > 3 && arrCurrent.Length > 3 && Convert.ToInt32(arrCanDownload[3]) > Convert.ToInt32(arrCurrent[3]))
                return true;
            return false;
        }

        /// <summary>
        /// 下载文件
        /// </summary>
        /// <returns></returns>
        public bool DownLoadFile()
        {
            bool returnTemp = false;
            try
            {
                // Pairs each FileInfo in the server list, VersionTemp.xml, with the entry that has
                // the same FileUrl in the local list. Matching is by FileUrl only, and the first
                // local match is used.
                string strTempFiles = Application.StartupPath + "/VersionTemp.xml";
                XDocument XDocTempFiles = XDocument.Load(strTempFiles);
                List<XElement> xelstrTempFilesList = (from c in XDocTempFiles.Descendants("FileInfo") select c).ToList();
                string strTempFile = Application.StartupPath + "/UpdateTemp/UpdateFilesList.xml";
                XDocument XDocTempFile = XDocument.Load(strTempFile);
                List<XElement> xelstrTempFileList = (from c in XDocTempFile.Descendants("FileInfo") select c).ToList();
                // The return value ends up as the outcome of the last download tried. It stays
                // false if no file needed fetching, yet the version stamp below is still written
                // in that case.
                foreach (XElement xel in xelstrTempFilesList)
                {
                    string fileName = xel.Attribute("FileName").Value;
                    string fileUrl = xel.Attribute("FileUrl").Value;
                    DateTime date = Convert.ToDateTime(xel.Attribute("ModifyDate").Value);
                    XElement xelTemp = (from c in xelstrTempFileList where c.Attribute("FileUrl").Value == fileUrl select c).FirstOrDefault();
                    if (xelTemp != null)
                    {
                        string forceNum = "";
                        if (!string.IsNullOrEmpty(IsForce))
                            forceNum = IsForce;
                        // Under a forced update, a file already in the list is fetched again
                        // whatever its date.
                        if (forceNum == "1")
                        {
                            returnTemp = DownFileByUrl(fileUrl, fileName);
                            if (returnTemp)
                            {
                                // The local list is saved after each successful file, so progress
                                // survives when a later file fails, and a rerun skips files whose
                                // dates already match.
                                UpdateXmlFile(strTempFile, XDocTempFile, xel, false);
                            }
                            else
                            {
                                IsHasError = true;
                            }
                        }
                        else
                        {
                            // Otherwise a file is fetched only when the server's ModifyDate is
                            // strictly later. Equal dates are skipped, and a date string that
                            // cannot be parsed throws.
                            DateTime localDate = Convert.ToDateTime(xelTemp.Attribute("ModifyDate").Value);
                            if (date > localDate)
                            {
                                returnTemp = DownFileByUrl(fileUrl, fileName);
                                if (returnTemp)
                                {
                                    UpdateXmlFile(strTempFile, XDocTempFile, xel, false);
                                }
                                else
                                {
                                    IsHasError = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A file the local list has never seen is always fetched and then appended
                        // as a new entry.
                        returnTemp = DownFileByUrl(fileUrl, fileName);
                        if (returnTemp)
                        {
                            UpdateXmlFile(strTempFile, XDocTempFile, xel, true);
                        }
                        else
                        {
                            IsHasError = true;
                        }
                    }
                }
                // The version attributes are copied only when no file failed. Otherwise the list
                // keeps its old ID, so IsHasNewVersion still reports the update on the next check.
                if (!IsHasError)
                {
                    UpdateXmlVersion(strTempFile, XDocTempFile, XDocTempFiles);
                }
                else
                {
                    throw new Exception("文件下载部分出现异常。");
                }
            }
            catch (Exception ex)
            {
            	// The exception is logged and rethrown with only its message, so the stack and
            	// type of the original are dropped.
            	WriteLog(ex.Message.ToString());
                returnTemp = false;
                throw new Exception(ex.Message);
            }
            return returnTemp;
        }

        /// <summary>
        /// 更新xml文件
        /// </summary>
        /// <param name="xmlPath"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="xel"></param>
        /// <param name="isnew"></param>
        public void UpdateXmlFile(string xmlPath,XDocument xmlDoc,XElement xel,bool isnew)
        {
            XDocument xdoc =  xmlDoc;
            // In the existing-entry case, only ModifyDate is copied, matched by FileUrl. If no
            // entry matches, nothing is saved.
            if (!isnew)
            {
                XElement xelTemp = (from c in xdoc.Descendants("FileInfo") where c.Attribute("FileUrl").Value == xel.Attribute("FileUrl").Value select c).FirstOrDefault();
                if (xelTemp != null)
                {
                    xelTemp.SetAttributeValue("ModifyDate", xel.Attribute("ModifyDate").Value);
                    xdoc.Save(xmlPath);
                }
            }
            else
            {
                XElement xelNew = new XElement("FileInfo",
                    new XAttribute("FileName", xel.Attribute("FileName").Value),
                    new XAttribute("ModifyDate", xel.Attribute("ModifyDate").Value),
                    new XAttribute("FileUrl", xel.Attribute("FileUrl").Value)
                );
                // New entries go under the first FileList element, which InitUpdateXml creates. A
                // list without one makes Add throw a NullReferenceException.
                XElement xelNewVersion = (from c in xdoc.Descendants("FileList") select c).FirstOrDefault();
                xelNewVersion.Add(xelNew);
                xdoc.Save(xmlPath);
            }
            
        }

        /// <summary>
        /// 更新xml文件版本信息
        /// </summary>
        /// <param name="xmlPath"></param>
        /// <param name="xmlDoc"></param>
        /// <param name="tempDoc"></param>
        public void UpdateXmlVersion(string xmlPath, XDocument xmlDoc, XDocument tempDoc)
        {
            XDocument xdoc = xmlDoc;
            // Copies five version attributes from the server list into the local list and saves
            // it; IsSuccess and IsHasTip are not part of this list's format. Each of the five
            // attributes must exist on the server's Version element, or .Value throws.
            XElement xelLocalVersion = (from c in xdoc.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            XElement xelVersion = (from c in tempDoc.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            if (xelLocalVersion != null && xelVersion != null)
            {
                xelLocalVersion.SetAttributeValue("ID", xelVersion.Attribute("ID").Value);
                xelLocalVersion.SetAttributeValue("VersionDate", xelVersion.Attribute("VersionDate").Value);
                xelLocalVersion.SetAttributeValue("VersionMemo", xelVersion.Attribute("VersionMemo").Value);
                xelLocalVersion.SetAttributeValue("IsForce", xelVersion.Attribute("IsForce").Value);
                xelLocalVersion.SetAttributeValue("UpdateLevel", xelVersion.Attribute("UpdateLevel").Value);
                xdoc.Save(xmlPath);
            }

        }

        /// <summary>
        /// 创建初始升级文件
        /// </summary>
        /// <returns></returns>
        public bool InitUpdateXml()
        {
            bool returnTemp = false;
            string tempPath = Application.StartupPath + "/UpdateTemp";
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);
            string tempXmlPath = tempPath + "/UpdateFilesList.xml";
            if (!File.Exists(tempXmlPath))
            {
                XDocument xmlDoc = new XDocument(new XDeclaration("1.0", "utf-8", "yes"),
                        new XElement("FileUpdate",
                            new XElement("Version",
                                new XAttribute("ID", "1.0.0.0"),
                                new XAttribute("VersionDate", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")),
                                new XAttribute("VersionMemo", "--- version Memo --"),
                                new XAttribute("IsForce", "0"),
                                new XAttribute("UpdateLevel", "0")
                            ),
                            new XElement("FileList")
                                
                        )
                    );
                xmlDoc.Save(tempXmlPath);
            }
            // The result is true whenever no exception occurs, whether the file was created or
            // already there.
            returnTemp = true;
            return returnTemp;
        }
       


        /// <summary>
        /// 输出日志初始化（清空）
        /// </summary>
        /// <returns></returns>
        public bool UpdateLogInit()
        {
            bool returnTemp = false;
            string tempPath = Application.StartupPath + "/UpdateTemp";
            string logPath = Application.StartupPath + "/UpdateTemp/UpdateLog.txt";
            // Deleting before the folder check is fine: File.Exists is false when the folder is
            // missing, and the folder is then created before File.Create.
            if (File.Exists(logPath))
                File.Delete(logPath);
            if (!Directory.Exists(tempPath))
                Directory.CreateDirectory(tempPath);
            FileStream fs = File.Create(logPath);
            // File.Create leaves the stream open, so closing it here frees the file for WriteLog's
            // own streams.
            if (fs != null) fs.Close();
            returnTemp = true;
            return returnTemp;
        }

        /// <summary>
        /// 升级完成
        /// </summary>
        /// <returns></returns>
        public bool UpdateOver()
        {
            bool returnTemp = false;
            //将升级程序复制到当前目录，升级完成跳出
            string downName = Application.StartupPath + "/UpdateTemp/AutoUpdate.exe.rar";
            // The downloaded package is moved only when a download put it in UpdateTemp. Either
            // way, "下载已完成。" is logged and true is returned.
            if (File.Exists(downName))
            {

                FileInfo targetFolder = new FileInfo(Application.StartupPath + "/FENBEVOUpdate.exe");
                // The read-only flag on the target is cleared because File.Copy with overwrite set
                // fails on a read-only destination.
                if ((targetFolder.Attributes).ToString().IndexOf("ReadOnly") != -1)
                {
                    targetFolder.Attributes = FileAttributes.Normal;
                }
                FileInfo fi = new FileInfo(downName);
                if (fi.Extension == ".rar")
                {
                    File.Copy(fi.FullName, targetFolder.FullName, true);
                }
                else
                {
                    File.Copy(fi.FullName, targetFolder.FullName, true);
                }
                // The downloaded copy is removed once copied, so a later UpdateOver without a new
                // download does nothing.
                File.Delete(fi.FullName);
            }
            WriteLog("下载已完成。");
            returnTemp = true;
            return returnTemp;
        }

        /// <summary>
        /// 根据Url下载文件并组合文件层级
        /// </summary>
        /// <param name="url"></param>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool DownFileByUrl(string url, string fileName)
        {
            bool returnTemp = false;
            Stream stream = null;
            Stream outStream = null;
            try
            {
                // FileUrl is appended to both the UpdateTemp path and ServerAddress, so it is
                // expected to start with a separator. For example, "/bin/a.dll" becomes
                // StartupPath/UpdateTemp/bin/a.dll locally and ServerAddress + "/bin/a.dll"
                // remotely.
                string filePath = Application.StartupPath + "/UpdateTemp" + url;
                // Both paths are resolved before comparing, so a FileUrl with ".." segments that
                // would land outside UpdateTemp fails here. The trailing separator stops a sibling
                // folder such as "UpdateTempX" from passing the prefix test.
                string baseFullPath = Path.GetFullPath(Application.StartupPath + "/UpdateTemp").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (!Path.GetFullPath(filePath).StartsWith(baseFullPath, StringComparison.OrdinalIgnoreCase))
                    throw new Exception("文件路径不在更新目录内。");
                HttpWebRequest request = (HttpWebRequest)HttpWebRequest.Create(ServerAddress + url);
                //发送请求并获取相应回应数据
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                // The folder is found by cutting fileName's length off the end, which assumes
                // FileUrl ends with FileName. With "/bin/a.dll" and "a.dll", five characters are
                // cut, leaving .../UpdateTemp/bin/.
                string floderpath = (filePath).Substring(0, filePath.Length - fileName.Length);
                if (!Directory.Exists(floderpath))
                    Directory.CreateDirectory(floderpath);
                outStream = new FileStream(filePath, FileMode.Create);
                //定位文件开始位置
                outStream.Seek(0, SeekOrigin.Current);
                //读入数据写入bytes数组
                byte[] bytes = new byte[204800];
                // The copy runs in blocks of up to 204800 bytes until Read returns 0 at the end of
                // the response. Only the i bytes actually read are written each time.
                int i = stream.Read(bytes, 0, bytes.Length);
                while (i > 0)
                {
                    //读多少，写多少。
                    outStream.Write(bytes, 0, i);
                    i = stream.Read(bytes, 0, bytes.Length);
                }
                returnTemp = true;
                WriteLog(url + "下载成功！");
            }
            catch (Exception ex)
            {
                // Failures are logged and turned into false rather than thrown; DownLoadFile
                // reacts to the false by setting IsHasError.
                WriteLog(url + "下载失败！原因：" + ex.Message.ToString());
                returnTemp = false;
            }
            finally
            {
                if (outStream != null)
                    outStream.Close();
                if (stream != null)
                    stream.Close();
            }
            return returnTemp;
        }

        /// <summary>
        /// 输出文件日志
        /// </summary>
        /// <param name="message"></param>
        public void WriteLog(string message)
        {
            // The file is opened in Append mode, which creates the log when absent, but not the
            // UpdateTemp folder, which must already exist.
            string filepath = Application.StartupPath + "/UpdateTemp/UpdateLog.txt";
            FileStream fs = new FileStream(filepath, FileMode.Append, FileAccess.Write, FileShare.ReadWrite);
            StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));
            // WriteLine adds its own line break after the explicit "\r\n", so each entry is
            // followed by a blank line.
            sw.WriteLine(message + "\r\n");
            sw.Close();
            fs.Close();
        }

        /// <summary>
        /// 读取并返回日志内容
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public string ReadLog(string url)
        {
            // The whole file at the given path is read with the system default encoding.
            return File.ReadAllText(url, Encoding.Default); //文本内容
        }

        /// <summary>
        /// 下载更新数据
        /// </summary>
        /// <returns></returns>
        public bool DownForUpdate()
        {
            bool returnTemp = false;
            // Blocks the calling thread for two seconds before starting.
            System.Threading.Thread.Sleep(2000);
            UpdateLogInit();
            WriteLog("有新版本需要更新：开始时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss "));
            WriteLog("开始连接更新服务器，服务器名称：" + ServerName + " 服务器地址：" + ServerAddress);

            // DownLoadFile throws when any file fails, so UpdateOver runs only after every file
            // was fetched and the version was stamped.
            DownLoadFile();
            UpdateOver();
            return returnTemp;
        }

        /// <summary>
        /// 重新判断是否时最新版本
        /// </summary>
        /// <returns></returns>
        public bool CheckNewVersion()
        {
            // The download list is created before the server check, because IsHasNewVersion loads
            // it and would throw if it were missing.
            bool newversion = false;
            //初始化UpdateFilesList.xml
            InitUpdateXml();
            //服务器判断并下载更新信息，当前更新文件不是最新则返回true
            newversion = IsHasNewVersion();
            return newversion;
        }

        /// <summary>
        /// 判断上次更新是否提示
        /// </summary>
        /// <returns></returns>
        public bool IsHasUpdateVersionTip()
        {
            bool istip = false;
            string localXmlPath = Application.StartupPath + "/Version.xml";
            XDocument xmlDocLocalVersion = null;
            xmlDocLocalVersion = XDocument.Load(localXmlPath);
            XElement xelLocalVersion = (from c in xmlDocLocalVersion.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            if (xelLocalVersion != null)
            {
                // Any value other than "0" counts as true. The flag is then cleared on disk, so a
                // set tip is reported once and false afterwards.
                istip = xelLocalVersion.Attribute("IsHasTip").Value == "0" ? false : true;
                SetIsUpdateTip(localXmlPath, xmlDocLocalVersion);
            }
            return istip;
        }

        /// <summary>
        /// 判断上次更新是否成功
        /// </summary>
        /// <returns></returns>
        public bool IsHasCopySuccess()
        {
            bool issuccess = false;
            string localXmlPath = Application.StartupPath + "/Version.xml";
            XDocument xmlDocLocalVersion = null;
            xmlDocLocalVersion = XDocument.Load(localXmlPath);
            XElement xelLocalVersion = (from c in xmlDocLocalVersion.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            if (xelLocalVersion != null)
            {
                // Any value other than "0" counts as success. Version.xml must exist, or Load
                // throws; this method does not create it.
                issuccess = xelLocalVersion.Attribute("IsSuccess").Value == "0" ? false : true;
            }
            return issuccess;
        }

        /// <summary>
        /// 设置更新提示
        /// </summary>
        /// <param name="xmlpath"></param>
        /// <param name="localdoc"></param>
        public void SetIsUpdateTip(string xmlpath,XDocument localdoc)
        {
            XElement xelLocalVersion = (from c in localdoc.Element("FileUpdate").Elements("Version") select c).FirstOrDefault();
            if (xelLocalVersion != null)
            {
                // Writes "0" and saves to the given path; IsHasUpdateVersionTip reads the old
                // value before calling this.
                xelLocalVersion.SetAttributeValue("IsHasTip", "0");
                localdoc.Save(xmlpath);
            }
        }
    }
}

/*
 * Moves attachment files between the local disk and AttachFileEx records in segments, showing a
 * progress window and pumping UI messages between segments. DownLoadFile repeatedly fetches the
 * next segment by advancing the record's WriteOffset, then appends it to a new local file.
 * UploadFile reads a local file in chunks of SegmentSize bytes and saves each chunk as one segment
 * of a new record. That record is stamped with the project id, data id and user name given to the
 * constructor. On failure both methods clean up their partial work and return null, and both
 * dispose the progress window in finally.
 */
using System;

namespace Jalvovia.BaseForm
{
    public sealed class TransferFile
    {
        private string m_PrjId;
        private string m_DataID;
        private string m_UserName;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TransferFile(string ProjectID, string Data_ID, string UserName)
        {
            m_PrjId    = ProjectID;
            m_DataID   = Data_ID;
            m_UserName = UserName;
        }

        #region 静态方法下载/上传文件
        /// <summary>
        /// 从数据库下载文件
        /// </summary>
        /// <param name="nFile">文件</param>
        /// <param name="SaveFileName">保存的文件名</param>
        public static string DownLoadFile(Jalvovia.Core.AttachFileEx nFile, string SaveFileName)
        {
            System.IO.FileStream fs = null;
            Jalvovia.Dlg.WaitProgressFrm waitProcessfrm = new Jalvovia.Dlg.WaitProgressFrm();
            waitProcessfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            waitProcessfrm.Show();
            System.Windows.Forms.Application.DoEvents();
            try
            {
                // WriteOffset starts at zero and grows by each segment's length, so each Get call
                // is made with the offset of the next bytes; finally resets it so the record can
                // be fetched again.
                if (nFile != null)
                    nFile.WriteOffset = 0;
                Jalvovia.Core.AttachFileEx OBJTEMP = null;
                if (nFile != null)
                {
                    // File.Create overwrites any existing file at SaveFileName.
                    fs = System.IO.File.Create(SaveFileName);
                    int cnt = 0;
                    while (true)
                    {
                        OBJTEMP = Jalvovia.Core.AttachFileEx.Get(nFile);
                        fs.Write(OBJTEMP.FileStream, 0, OBJTEMP.FileStream.Length);
                        nFile.WriteOffset += OBJTEMP.FileStream.Length;
                        System.Windows.Forms.Application.DoEvents();
                        // The loop stops on an empty segment or once the offset reaches FileSize;
                        // for example, FileSize 250 with 100-byte segments stops after the third
                        // write, at offset 250.
                        if (OBJTEMP.FileStream == null || OBJTEMP.FileStream.Length < 1 || nFile.WriteOffset >= nFile.FileSize)
                            break;
                        cnt++;
                        // Progress is the percentage done; for example, offset 100 of 250 gives
                        // 40. Multiplying before dividing keeps the integer result from dropping
                        // to zero.
                        waitProcessfrm.Position = Convert.ToInt32((nFile.WriteOffset * 100) / nFile.FileSize);
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("取出此文件失败!");
                    return null;
                }
            }
            catch (Exception ex)
            {
                // On failure the stream is closed first so the partial file can be deleted.
                // null is returned after the error message.
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                System.Windows.Forms.MessageBox.Show(ex.Message);
                System.IO.File.Delete(SaveFileName);
                return null;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                waitProcessfrm.Dispose();
                if (nFile != null)
                    nFile.WriteOffset = 0;
            }
            // This line is reached only on success; callers detect a failure by the null result.
            return SaveFileName;
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="_FileName"></param>
        public Jalvovia.Core.AttachFileEx UploadFile(string _FileName)
        {
            System.IO.FileInfo fl = new System.IO.FileInfo(_FileName);
            Jalvovia.Dlg.WaitProgressFrm waitProcessfrm = new Jalvovia.Dlg.WaitProgressFrm();
            waitProcessfrm.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            waitProcessfrm.Show();
            //这是一启动进程条后,使用该函数监视和作出响应
            System.Windows.Forms.Application.DoEvents();
            // The new record is filled from the file's metadata and starts at segment 0 with a
            // zero offset.
            Jalvovia.Core.AttachFileEx afe = Jalvovia.Core.AttachFileEx.New();

            afe.PrjId     = m_PrjId;
            afe.UserName  = m_UserName;
            afe.FileName  = fl.Name;
            afe.ExtName   = fl.Extension;
            afe.DataID    = m_DataID;
            afe.FileSize  = fl.Length;
            afe.Segment   = 0;
            afe.WriteOffset = 0;
            afe.LastModify  = fl.LastWriteTime;
            //得出此文件可以分为多少块
            int sgcount = (int)(fl.Length / afe.SegmentSize);
            afe.SegmentCount = sgcount;
            
            System.IO.FileStream fs = fl.OpenRead();
            try
            {
                System.IO.BinaryReader br = new System.IO.BinaryReader(fs);
                do
                {
                    // ReadBytes returns a short array for the last chunk and an empty one at end
                    // of file. The empty array ends the loop without a save.
                    afe.FileStream = br.ReadBytes(afe.SegmentSize);
                    if(afe.FileStream.Length > 0)
                        afe.Save();
                    else
                    {
                        break;
                    }
                    //每读完一块,使用该行代码来响应用户操作消息
                    System.Windows.Forms.Application.DoEvents();
                    // The segment number and offset advance only after a save, so each save
                    // carries the index and start offset of its own bytes.
                    afe.Segment++;
                    
                    afe.WriteOffset += afe.FileStream.Length;
                    //修改进度条大小
                    waitProcessfrm.Position = Convert.ToInt32((afe.WriteOffset * 100) / afe.FileSize);
                    //每读完一块,使用该行代码来响应用户操作消息
                    System.Windows.Forms.Application.DoEvents();
                } while(afe.FileStream.Length > 0);
            }
            catch (Exception ex)
            {
                // On any failure, the record saved so far is deleted by its id and null is
                // returned.
                Jalvovia.Core.AttachFileEx.Delete(afe.Id, false);
                afe = null;
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                // The source file and the progress window are released on every path.
                fs.Close();
                waitProcessfrm.Dispose();
            }
            return afe;
        }
       #endregion
    }
}

/*
 * Shows a wait indicator on a background thread while the calling thread does its work.
 * GetInstance creates one shared instance, which saves the current cursor, sets the wait cursor
 * and starts a thread. That thread builds a WaitForm and pumps messages every 100 ms until a stop
 * flag is set. EndWaitForm sets the flag, joins the thread, restores the cursor, and disposes and
 * clears the instance so the next GetInstance starts fresh.
 */
using System;
using System.Threading;
using System.Windows.Forms;

#region 用户控件
namespace Jalvovia.Dlg {
    /// <summary>
    /// 此类为将显示一个等待窗口 调用方法
    ///     此类为单例模式实现
    /// void xxx {
    ///     ThreadWaitForm wf = ThreadWaitForm.GetInstance("提示信息");   // 获得一个单例实例
    ///     //此线程内执行任务
    ///        .........
    ///     wf.EndWaitForm();   //销毁一个等待实例
    /// }
    /// 上述调用方法不允许嵌套Sing 若发生意外都将引发异常终止
    /// 若意外停止或因VS单步执行未释放实例时 需使用: ThreadWaitForm.EndWaitForm();  静态方法终止以销毁单例
    /// </summary>
    public sealed class ThreadWaitForm : IDisposable {
        /// <summary>
        /// GetInstance returns this unchanged, ignoring any new caption, until EndWaitForm sets it
        /// back to null.
        /// </summary>
        private static ThreadWaitForm instance;
        /// <summary>
        /// Static, so the constructor can refuse to start a second wait thread while one is still
        /// recorded.
        /// </summary>
        private static Thread _WaitThread = null;
        private bool m_disposed;
        
        private string _Caption;
        private Cursor currentCursor;   //保存现有光标图片

        /// <summary>
        /// 获得一个实例
        /// </summary>
        /// <param name="caption">描述信息</param>
        public static ThreadWaitForm GetInstance(string caption) {
            if (instance == null) {
                instance = new ThreadWaitForm(caption);
            }
            return instance;
        }

        private bool _Stop = false; //停止标识
       
        //禁止外部创建实例
        private ThreadWaitForm(string caption) {
            _Caption = caption;
            _Stop = false;
            //保存现有光标
            currentCursor = Cursor.Current;
            //设定光标为WaitCursor
            Cursor.Current = Cursors.WaitCursor;
            if(_WaitThread != null) throw new Exception("重复嵌套使用此等待窗体!");
            _WaitThread = new Thread(new ThreadStart(StartWaitForm));
            //线程启动
            _WaitThread.Start();
        }
        /// <summary>
        /// 开启一个等待窗体
        /// </summary>
        private void StartWaitForm() {
            // If the stop flag is already set when the thread starts, no form is created.
            if (_Stop) return;
            WaitForm form = null;
            try {
                form = new WaitForm(_Caption);
                // Polls the flag that EndWaitForm or Dispose set from the other thread, so exit
                // can lag by up to 100 ms.
                while (!_Stop) {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            catch {
            }
            finally {
                if (form != null) {
                    form.Dispose();
                    form = null;
                }
            }
        }
        /// <summary>
        /// 关闭一个等待窗体
        /// </summary>
        public void EndWaitForm() {
             _Stop = true;
             if (_WaitThread != null) {
                 // Join waits until the loop ends and the form is disposed, before the cursor is
                 // restored.
                 _WaitThread.Join();
                 _WaitThread = null;
            }
            Cursor.Current = currentCursor;
            if (instance != null) {
                // _WaitThread is already null here, so Dispose aborts nothing and only restores
                // the cursor and marks disposal.
                instance.Dispose();
                instance = null;
            }
        }
        //销毁实例实现
        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        private void Dispose(bool disposing) {
            if (!m_disposed) {
                if (disposing) {
                    _Stop = true;
                    if (_WaitThread != null) {
                        _WaitThread.Abort();
                        _WaitThread = null;
                    }
                    Cursor.Current = currentCursor;
                }
                m_disposed = true;
            }
        }
        //析构器
        ~ThreadWaitForm() {
            // Passing false skips the thread and cursor work and only sets m_disposed.
            Dispose(false);
        }
    }
}
#endregion 

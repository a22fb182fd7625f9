/*
 * Wraps the user32 calls AnimateWindow, PostMessage and SendMessage, together with the AW_ flag
 * values and a custom message id. AnimateWindow and PostMessage call user32 directly on Windows NT
 * and fall back to Windows Forms on other platforms. SendMessage always goes to user32.
 */
using System;
using System.Runtime.InteropServices;

namespace Jalvovia.BaseBizForm
{
   public class Win32
    {
        /// <summary>
        /// 实现窗体从左向右开启特效
        /// </summary>
        public const Int32 AW_HOR_POSITIVE = 0x1;
        /// <summary>
        /// 实现窗体从右向左开启特效
        /// </summary>
        public const Int32 AW_HOR_NEGATIVE = 0x2;
        /// <summary>
        /// 实现窗体从上到下打开特效
        /// </summary>
        public const Int32 AW_VER_POSITIVE = 0x4;
        /// <summary>
        /// 实现窗体从下到上打开特效 
        /// </summary>
        public const Int32 AW_VER_NEGATIVE = 0x8;
        /// <summary>
        /// 实现窗体边框向中间展开特效
        /// </summary>
        public const Int32 AW_CENTER = 0x10;
        /// <summary>
        /// 关闭窗体使用的特效
        /// </summary>
        public const Int32 AW_HIDE = 0x10000;
        /// <summary>
        /// 打开窗体使用的特效
        /// </summary>
        public const Int32 AW_ACTIVATE = 0x20000;
        /// <summary>
        /// Slide and fade effects. The direction flags above combine with these by bitwise OR; for
        /// example, AW_SLIDE | AW_HOR_POSITIVE is 0x40001.
        /// </summary>
        public const Int32 AW_SLIDE = 0x40000;
        public const Int32 AW_BLEND = 0x80000;
        /// <summary>
        /// 自定义消息——刷新数据
        /// </summary>
        public const Int32 USER_REFRESHDATA = 0x0500;

        /// <summary>
        /// The import is renamed so the public wrapper below can keep the AnimateWindow name.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto, EntryPoint = "AnimateWindow")]
        static extern bool AnimateWindowUser32(IntPtr mHandle, int mTime, int mFlags);

        /// <summary>
        /// Animates through user32 on Windows; elsewhere (Mono) only shows the window, or hides it with AW_HIDE.
        /// </summary>
        public static bool AnimateWindow(IntPtr mHandle, int mTime, int mFlags)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return AnimateWindowUser32(mHandle, mTime, mFlags);
            System.Windows.Forms.Control control = System.Windows.Forms.Control.FromHandle(mHandle);
            // A handle that belongs to no Windows Forms control yields false.
            if (control == null)
                return false;
            // Without animation, the duration is ignored and only the AW_HIDE bit matters. AW_HIDE
            // | AW_BLEND (0x90000) hides the control, while AW_ACTIVATE (0x20000) shows it.
            control.Visible = (mFlags & AW_HIDE) == 0;
            return true;
        }

        [DllImport("User32.Dll", EntryPoint = "PostMessage")]
        static extern bool PostMessageUser32(IntPtr hWnd, uint msg, Int32 wParam, Int32 lParam);

        /// <summary>
        /// Posts through user32 on Windows; elsewhere (Mono) through Windows Forms' own message queue.
        /// </summary>
        public static bool PostMessage(IntPtr hWnd, uint msg, Int32 wParam, Int32 lParam)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return PostMessageUser32(hWnd, msg, wParam, lParam);
            // Finds the internal XplatUI.PostMessage in the Windows Forms assembly by reflection,
            // searching non-public members as well, since that type is not public.
            System.Reflection.Assembly forms = typeof(System.Windows.Forms.Control).Assembly;
            Type msgType = forms.GetType("System.Windows.Forms.Msg");
            System.Reflection.MethodInfo post = forms.GetType("System.Windows.Forms.XplatUI").GetMethod("PostMessage",
                System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic,
                null, new Type[] { typeof(IntPtr), msgType, typeof(IntPtr), typeof(IntPtr) }, null);
            // The message number is converted to the internal Msg enum and both parameters are
            // widened to IntPtr to match that signature.
            return (bool)post.Invoke(null, new object[] { hWnd, Enum.ToObject(msgType, (int)msg), (IntPtr)wParam, (IntPtr)lParam });
        }

        /// <summary>
        /// Has no fallback, so it calls user32 on every platform.
        /// </summary>
        [DllImport("User32.Dll")]
        public static extern bool SendMessage(IntPtr hWnd, uint msg, Int32 wParam, Int32 lParam);        
    }
}

/*
 * Mirrors the Win32 COPYDATASTRUCT layout, with lpData marshalled as an ANSI string pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace calsalary.util
{
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;//用户定义数据  
        public int cbData;//字符串大小  
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData;//指向字符串  
    }

}

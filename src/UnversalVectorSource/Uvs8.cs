/*
 * Wraps the native UvsLib.dll interface to connected devices that take text commands, waveform
 * files and I/Q data. The native entry points are declared privately and exposed through instance
 * methods, which all act on the handle that Open(index) stores. Text commands go out through Send
 * and each reply line comes back through Read. Lock, UnLock, LoadWaveform, LoadIQ, BbgOn and
 * BbgOff build on that pair and send "lock 1" or "lock 0" around native calls. A BackgroundWorker
 * polls the library's progress value into a WinForms ProgressBar until StopMonitor clears the
 * shared flag, and static helpers parse and format dotted IPv4 text.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Unversal_Vector_Source
{
    public class Uvs8
    {
        /// <summary>
        /// Every import uses cdecl and the default ANSI string marshalling, so command strings
        /// reach the library as single-byte text.
        /// </summary>
        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetConnectedDevices();//get connetcted device count

        /// <summary>
        /// Returns a code that GetActiveDevices uses directly as an index into DeviceType.
        /// </summary>
        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetType(int index);//get connetcted device type

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr GetHandel(int index);//get connetcted device handel

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Open(IntPtr _handel);//connect device

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Close(IntPtr _handel);//disconnect device

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Send(IntPtr ftHandle, string cmd);//send cmd to device

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr Read(IntPtr ftHandle);

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool WfmClear(IntPtr ftHandle);

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetWfmCount(IntPtr ftHandle);

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool WfmAppend(IntPtr ftHandle, string filename, string dispname);

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool WfmDelLast(IntPtr ftHandle);

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool LoadWfm(IntPtr _handel, string filename);//load waveform file

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool LoadIQ(IntPtr _handel, double[] data, int datcnt,uint iqrate);//load Base band I/Q waveform

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DacStart(IntPtr _handel);//start dac

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern bool DacStop(IntPtr _handel);//stop dac

        [DllImport("UvsLib.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        private static extern int GetProgress();//work progress 

        /// <summary>
        /// Copies the array into newly allocated COM task memory at 8 bytes per double; the caller
        /// owns the block and must release it with Marshal.FreeCoTaskMem.
        /// </summary>
        private static IntPtr ToIntPtr(double[] input)
        {
            IntPtr t = Marshal.AllocCoTaskMem(8 * input.Length);
            Marshal.Copy(input, 0, t, input.Length);
            return t;
        }
        private static IntPtr ToIntPtr(int[] input)
        {
            IntPtr t = Marshal.AllocCoTaskMem(4 * input.Length);
            Marshal.Copy(input, 0, t, input.Length);
            return t;
        }
        /// <summary>
        /// Chars are copied as 2-byte UTF-16 units, and no terminating zero is added.
        /// </summary>
        private static IntPtr ToIntPtr(char[] input)
        {
            IntPtr t = Marshal.AllocCoTaskMem(2 * input.Length);
            Marshal.Copy(input, 0, t, input.Length);
            return t;
        }
        /// <summary>
        /// Copies count values out of p and then frees p, so p must be a COM task memory block and
        /// is invalid after the call; the int and byte versions below follow the same rule.
        /// </summary>
        private static double[] GetDoubles(IntPtr p, int count)
        {
            double[] t = new double[count];
            Marshal.Copy(p, t, 0, count);
            Marshal.FreeCoTaskMem(p);
            return t;
        }
        private static int[] GetInts(IntPtr p, int count)
        {
            int[] t = new int[count];
            Marshal.Copy(p, t, 0, count);
            Marshal.FreeCoTaskMem(p);
            return t;
        }
        private static byte[] GetBytes(IntPtr p, int count)
        {
            byte[] t = new byte[count];
            Marshal.Copy(p, t, 0, count);
            Marshal.FreeCoTaskMem(p);
            return t;
        }
        /// <summary>
        /// Indexed by the code from the native GetType, so 0 gives "N/A" and 1 gives "UVS"; any
        /// other code makes GetActiveDevices throw IndexOutOfRangeException.
        /// </summary>
        private static string[] DeviceType = { "N/A", "UVS" };
        private System.ComponentModel.BackgroundWorker background = new System.ComponentModel.BackgroundWorker();
        private System.Windows.Forms.ProgressBar progressBar = new ProgressBar();
        /// <summary>
        /// Shared between the caller's thread and the worker thread: true keeps Background_DoWork
        /// polling, and false ends its loop after the current sleep.
        /// </summary>
        private bool backgroundRun;
        private int nDevcies;
        /// <summary>
        /// Zero until Open(index) fetches a handle; every instance command passes it to the
        /// library.
        /// </summary>
        public IntPtr Handle = IntPtr.Zero;
        /// <summary>
        /// Has 255 slots (indices 0 to 254) that InitOptionDesc fills sparsely; codes with no entry
        /// stay null.
        /// </summary>
        public string[] OptionDesc = new string[255];

        public Uvs8()
        {
            InitOptionDesc();
            // ReportProgress in Background_DoWork throws InvalidOperationException unless this is
            // set.
            background.WorkerReportsProgress = true;     
            background.DoWork += Background_DoWork;
            background.ProgressChanged += Background_ProgressChanged;
        }
        /// <summary>
        /// Replaces the default bar with the caller's and starts polling. Calling it while the
        /// worker is still busy, including just after StopMonitor and before the loop has exited,
        /// makes RunWorkerAsync throw InvalidOperationException.
        /// </summary>
        public void MonitorProgress(System.Windows.Forms.ProgressBar pgb)
        {
            this.progressBar = pgb;
            backgroundRun = true;
            background.RunWorkerAsync();
        }
        public void StopMonitor()
        {
            this.backgroundRun = false;
        }
        private void Background_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on a pool thread and polls the library about ten times a second.
            // ProgressChanged is raised through the synchronization context that RunWorkerAsync
            // captured, so starting from the UI thread keeps bar updates on that thread.
            while(backgroundRun)
            {
                Thread.Sleep(100);
                background.ReportProgress(GetProgress());
            }
        }
        private void Background_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // ProgressBar.Value throws outside its range, so readings outside 0 to 100 are
            // dropped; a reading of -1 leaves the bar unchanged. A bar with a narrower range can
            // still throw.
            if (e.ProgressPercentage > 100 || e.ProgressPercentage < 0)
            {
                return;
            }
            progressBar.Value = e.ProgressPercentage;
        }
        public string[] GetActiveDevices()
        {
            // Rescans on every call and keeps the count in nDevcies; position i in the result is
            // the same index that Open(index) takes.
            nDevcies = GetConnectedDevices();
            string[] devices = new string[nDevcies];
            int type = 0;
            for (int i = 0; i < nDevcies; i++)
            {
                type = GetType(i);
                devices[i] = DeviceType[type];
            } 
            return devices;           
        }
        public bool Open(int index)
        {
            // The handle is stored before the open result is known, so a failed open still leaves
            // it in Handle.
            Handle = GetHandel(index);
           return Open(Handle);
        }
        public bool Close()
        {
            // With no handle there is nothing to close, so the method reports false without
            // calling the library.
            if (Handle == IntPtr.Zero)
            {
                return false;
            }
            return Close(Handle);
        }
        //return only one line.
        public string Send(string cmd, string parm)
        {
            // A space separates command and parameter and a newline ends the line, so Send("a",
            // "b") sends "a b\n". A failed send gives an empty string, not null.
            if (!Send(cmd + " " + parm + "\n"))
            {
                return string.Empty;
            }
            return Read();
        }
        public bool Send(string cmd)
        {
            // Passes cmd unchanged, so the caller must add the newline; the other senders in this
            // class all do.
            return Send(Handle, cmd);
        }
        public string Read()
        {
          // Copies the reply up to its first zero byte; a null pointer from the library yields
          // null.
          return  Marshal.PtrToStringAnsi(Read(Handle));
        }
        public string Write(string cmd)
        {
            // Same round trip as Send(cmd, parm), without the parameter.
            if (!Send(cmd + "\n"))
            {
                return string.Empty;
            }
            return Read();
        }
        public bool Lock()
        {
            string rt;
            if (!Send("lock 1\n"))
            {
                return false;
            }
            rt = Read();
            if (rt.Length == 0)
            {
                return false;
            }
            try
            {
                // Succeeds only when the reply parses as the integer 1. Convert.ToInt32 accepts
                // surrounding whitespace, so "1\n" counts, while "ok" throws FormatException and
                // gives false.
                if (Convert.ToInt32(rt) != 1)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool UnLock()
        {
            string rt;
            if (!Send("lock 0\n"))
            {
                return false;
            }
            rt = Read();
            if (rt.Length == 0)
            {
                return false;
            }
            try
            {
                // Mirror of Lock: here the device must answer 0 for success.
                if (Convert.ToInt32(rt) != 0)
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
            return true;
        }
        public bool WfmClear()
        {
            // Each Wfm wrapper passes the stored Handle straight to the library and returns its
            // result unchanged.
            return WfmClear(Handle);
        }
        public int GetWfmCount()
        {
            return GetWfmCount(Handle);
        }
        public bool WfmAppend(string filename, string dispname)
        {
            return WfmAppend(Handle, filename, dispname);
        }
        public bool WfmDelLast()
        {
            return WfmDelLast(Handle);
        }
        /// <summary>
        /// Locks the panel around the load and returns the load's result; the results of the lock
        /// and unlock are not checked.
        /// </summary>
        public bool LoadWaveform(string file)
        {
            Send("lock 1\n");
            Read();
            bool ok = LoadWfm(Handle, file);
            Thread.Sleep(1);
            Send("lock 0\n");
            Read();
            return ok;
        }
        /// <summary>
        /// data holds interleaved I/Q pairs, so the sample count is half its length; 2000 doubles
        /// give 1000 samples, and an odd last value is ignored. Returns the upload's result.
        /// </summary>
        public bool LoadIQ(double[] data, uint iqrate)
        {
            Send("lock 1\n");
            Read();
            // Unlike LoadWaveform, there is no pause between the upload and the unlock; an empty
            // array passes a count of zero.
            bool ok = LoadIQ(Handle, data, data.Length/2, iqrate);
            Send("lock 0\n");
            Read();
            return ok;
        }
        public bool BbgOn()
        {
            // Leaves the panel locked after starting the DAC, and BbgOff is what unlocks it. The
            // lock reply is read but not checked.
            Send("lock 1\n");
            Read();
            return DacStart(Handle);
        }
        /// <summary>
        /// Unlocks the panel that BbgOn locked, and returns only the DacStop result.
        /// </summary>
        public bool BbgOff()
        {
           Send("lock 0\n");
           Read();
           return DacStop(Handle);
        }
        void InitOptionDesc()
        {
            // Fills only the listed codes, so a lookup such as OptionDesc[102] yields null and a
            // code above 254 is out of range.
            OptionDesc[100] = "6GHz FREQ RANGE";
            OptionDesc[101] = "[UPGRADE] 8GHz FREQ RANGE";
            OptionDesc[104] = "[UPGRADE] 1MHz FREQ RANGE";
            OptionDesc[106] = "WITH LOx2 OUTPUT";
            OptionDesc[121] = "70dB POWER RANGE";

            OptionDesc[201] = "125M BANDWIDTH";
            OptionDesc[202] = "[UPGRADE] 250M BANDWIDTH";
            OptionDesc[203] = "[UPGRADE] 500M BANDWIDTH";

            OptionDesc[210] = "256MSa";
            OptionDesc[211] = "[UPGRADE] 1024MSa";

            OptionDesc[221] = "32GB MEMORY";
            OptionDesc[222] = "[UPGRADE] 128GB MEMORY";

            OptionDesc[231] = "WITH EXTERN REF";
            OptionDesc[232] = "WITH TRIG";
            OptionDesc[233] = "LOW SPUR";
            OptionDesc[235] = "WITH LAN";
        }
        public static bool GetIp(string str, out byte[] ip)
        {
            // ip is always a new 4-byte array, even when false is returned with only some bytes
            // filled.
            ip = new byte[4];
            string[] splitStr = str.Split('.');
            if (splitStr.Length != 4)
            {
                return false;
            }
            try
            {
                ip[0] = Convert.ToByte(splitStr[0]);
                ip[1] = Convert.ToByte(splitStr[1]);
                ip[2] = Convert.ToByte(splitStr[2]);
                ip[3] = Convert.ToByte(splitStr[3]);
            }
            catch
            {
                return false;
            }
            return true;
        }

        public static string GetIpString(byte[] ip)
        {
            return ip[0].ToString("D3") + "." + ip[1].ToString("D3") + "." + ip[2].ToString("D3") + "." + ip[3].ToString("D3");
        }
    }
}

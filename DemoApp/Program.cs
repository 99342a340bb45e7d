/*
 * Sets the startup culture and registers a COM library from the executable's folder by calling its
 * DllRegisterServer export directly. It then fills GlobalData's host, port and optional scope from
 * the command line, or from defaults when the argument count is neither 2 nor 3, and finally runs
 * frmMain. If the library cannot be loaded, a message is shown and the program exits before any
 * window opens.
 */
using System;
using System.Windows.Forms;
using System.IO;
using csExWB;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Runtime.InteropServices;

namespace DemoApp {
    static class Program {

        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern Int32 LoadLibrary([MarshalAs(UnmanagedType.LPStr)]string strLibraryName);

        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern int FreeLibrary(int hModule);

        [DllImport("Kernel32.dll", CallingConvention = CallingConvention.StdCall)]
        private static extern IntPtr GetProcAddress(int hModule, [MarshalAs(UnmanagedType.LPStr)]String lpProcName);

        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        public delegate uint DllRegUnRegAPI();
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args) {

            // Fixing the culture to en-US also fixes how Convert.ToInt32 parses the port argument.
            CultureInfo ci = new CultureInfo("en-US");

            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;

            //DLLIMPORT doesnt work since traymanager.dll is used by internetexploer-> so IE gets license as traymanager instead;


            {
                string myPath = Application.ExecutablePath;
                string myFolder = Path.GetDirectoryName(myPath);
                try
                {
                    // LoadLibrary returns 0 on failure, which leads to the message and early
                    // return; the path is joined with "/".
                    int hmod = LoadLibrary(myFolder + "/ComUtilities.dll");
                    if (hmod > 0)
                    {
                        // If the export is missing, the pointer is zero and
                        // GetDelegateForFunctionPointer throws; the catch below absorbs that and
                        // startup continues.
                        IntPtr dllRegisterServer = GetProcAddress(hmod, "DllRegisterServer");
                        DllRegUnRegAPI dllRegister = (DllRegUnRegAPI)Marshal.GetDelegateForFunctionPointer(dllRegisterServer, typeof(DllRegUnRegAPI));
                        dllRegister();
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("ComUtilities Library is not registered ");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    // Exceptions go only to debug output, and startup continues without
                    // registration.
                    Debug.WriteLine(ex.StackTrace);
                }
            }


            // Two arguments mean host and port, and three add a scope; zero or any other count
            // falls through to the defaults.
            if (args.Length == 2 || args.Length == 3)
            {
                                           
                Debug.WriteLine("Number of arguments is : " + args.Length);
                Console.WriteLine("Number of argument is : " + args.Length);
                if (args.Length == 2)
                {
                    String strHostName = args[0];
                    try
                    {
                        // A non-numeric or out-of-range port throws before anything is stored, so
                        // a message is shown and HostName and PortNo stay unset.
                        int iPortNo = Convert.ToInt32(args[1]);
                        GlobalData.getInstance().HostName = strHostName;
                        GlobalData.getInstance().PortNo = iPortNo;
                        
                        Logger.Log("HostName : "+strHostName + " Port No : "+iPortNo );
                      }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Exception : " + ex.Message);
                    }
                }
                else if (args.Length == 3)
                {
                    String strHostName = args[0];
                    String strScope = args[2];
                    try
                    {
                        int iPortNo = Convert.ToInt32(args[1]);
                        GlobalData.getInstance().HostName = strHostName;
                        GlobalData.getInstance().PortNo = iPortNo;
                        GlobalData.getInstance().ScopeEvsavo = strScope; //to be given by the ui app
                        Logger.Log("HostName : " + GlobalData.getInstance().HostName+ " Port No : " +GlobalData.getInstance().PortNo+ " Scope :" + GlobalData.getInstance().ScopeEvsavo);
                      }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Exception while reading arguments : " + ex.Message);
                    }

                }
                else
                {
                    Debug.WriteLine("Ignoring command line arguments : Incorrect no of arguments. Either it should be 2 or 3 ");
                }
            }
            else
            {
                // The default connection uses a fixed host on port 443.
                GlobalData.getInstance().HostName = "app.evsavo.com";    
                GlobalData.getInstance().PortNo = 443;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Blocks until the main form closes.
            Application.Run(new frmMain());


        }
    }
}

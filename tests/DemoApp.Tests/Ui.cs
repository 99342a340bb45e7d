using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using csExWB;

namespace DemoApp.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reads their controls, clicks their buttons,
    /// pumps their messages and answers their message boxes.
    /// </summary>
    static class Ui
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Click(object owner, string button)
        {
            Field<Button>(owner, button).PerformClick();
        }

        public static bool PumpUntil(Func<bool> done, int milliseconds = 15000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Runs the action while a timer on this thread closes each message box that comes up
        /// and then calls onTick; gives the texts of the message boxes. With waitForOne, it goes on
        /// pumping after the action until one has come up.
        /// </summary>
        public static List<string> WithMessageBoxes(Action action, Action onTick = null, bool waitForOne = false)
        {
            List<string> texts = new List<string>();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add(Field<string>(box, "msgbox_text"));
                        box.Close();
                    }
                    if (onTick != null)
                    {
                        onTick();
                    }
                };
                timer.Start();
                action();
                if (waitForOne)
                {
                    PumpUntil(() => texts.Count > 0);
                }
            }
            return texts;
        }
    }

    /// <summary>
    /// The stand-in server on a free loopback port for the tests of a class.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public readonly int Port = FreePort();
        readonly HttpListener listener;

        public ServerFixture()
        {
            listener = EvsavoServer.Program.Start(Port);
        }

        public static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        /// <summary>
        /// Points the program at the server, in a scope of its own.
        /// </summary>
        public void Use(int port = 0)
        {
            GlobalData gd = GlobalData.getInstance();
            gd.HostName = "localhost";
            gd.PortNo = port == 0 ? Port : port;
            gd.UseHttps = false;
            gd.ScopeEvsavo = Guid.NewGuid().ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BelriBex.Tests
{
    /// <summary>
    /// Runs the program's forms on one UI thread of their own, as Program.Main does, and lets a
    /// test reach their parts, click them and wait for what they show.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The module stand-in's port (stubs/module/with-module.sh sets it).
        /// </summary>
        public static readonly string Port = Environment.GetEnvironmentVariable("MODULE_PORT") ?? "/dev/ttyUSB0";

        private static readonly Control marshal = Start();

        private static Control Start()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)marshal.Invoke(func);
        }

        public static void Run(Action action)
        {
            marshal.Invoke(action);
        }

        /// <summary>
        /// Starts an action that may open a modal dialog, without waiting for it.
        /// </summary>
        public static void Post(Action action)
        {
            marshal.BeginInvoke(action);
        }

        /// <summary>
        /// Builds and shows the main window, as the start does.
        /// </summary>
        public static MainForm Open()
        {
            return Run(() =>
            {
                MainForm form = new MainForm();
                form.Show();
                Application.DoEvents();
                return form;
            });
        }

        /// <summary>
        /// A main window with its port opened on the module stand-in.
        /// </summary>
        public static MainForm OpenOnModule()
        {
            MainForm form = Open();
            Run(() =>
            {
                form.PortName = Port;
                form.uartHelper.OpenSerialPort(true);
            });
            Assert.True(form.uartHelper.hpSerialPort.IsOpen);
            return form;
        }

        public static void Close(Form form)
        {
            Run(() =>
            {
                if (form is MainForm)
                {
                    ((MainForm)form).uartHelper.CloseSerialPort(false);
                }
                form.Dispose();
            });
        }

        /// <summary>
        /// A private field of the program's classes, such as a panel's button.
        /// </summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public static void Click(object owner, string name)
        {
            object control = Get<object>(owner, name);
            Run(() => Clicked(control));
        }

        public static void Clicked(object control)
        {
            Raise(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Raises an event of a control as the user's input would, through its On... method.
        /// </summary>
        public static void Raise(object control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Waits until the condition holds on the UI thread, or fails after ten seconds.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The log's text, as shown.
        /// </summary>
        public static string Log(MainForm form)
        {
            object logPanel = Get<object>(form, "logPanel");
            return Run(() => Get<RichTextBox>(logPanel, "LogBox").Text);
        }

        public static void WaitForLog(MainForm form, string text)
        {
            WaitFor(() => Log(form).Contains(text), "\"" + text + "\" in the log");
        }
    }
}

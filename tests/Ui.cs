using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// One UI thread with a message loop, as Application.Run gives the programs: the forms are made
    /// and clicked on it, and socket, timer and serial callbacks Invoke onto it.
    /// </summary>
    static class Ui
    {
        static Form host;

        static Ui()
        {
            var ready = new ManualResetEvent(false);
            Form form = null;   // not host: the thread must not wait for this type's initializer
            var thread = new Thread(() =>
            {
                form = new Form();
                IntPtr handle = form.Handle;
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            host = form;
        }

        public static T Run<T>(Func<T> f) { return (T)host.Invoke(f); }

        public static void Run(Action a) { host.Invoke(a); }

        public static void Post(Action a) { host.BeginInvoke(a); }

        public static void WaitFor(Func<bool> condition, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Thread.Sleep(50);
            }
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        public static void Call(object o, string method, params object[] args)
        {
            Run(() => o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, args));
        }

        public static void Click(object form, string button)
        {
            Run(() => Get<Button>(form, button).PerformClick());
        }

        public static string Text(object form, string control)
        {
            return Run(() => Get<Control>(form, control).Text);
        }

        /// <summary>
        /// Makes the program's Form1 in a child process, as Main does, and runs code on it there:
        /// true when that ends the process with exit code 0. It runs in the output folder unless another is given.
        /// </summary>
        public static bool Ends(string program, string code, string workingDirectory = null)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory, script = System.IO.Path.Combine(dir, program + ".csx");
            System.IO.File.WriteAllText(script, "using System.Windows.Forms;\n"
                // the binding redirect of the program's .exe.config, which this host does not read
                + "System.AppDomain.CurrentDomain.AssemblyResolve += (s, e) => e.Name.StartsWith(\"System.Resources.Extensions\") ? System.Reflection.Assembly.LoadFrom(\"" + System.IO.Path.Combine(dir, "System.Resources.Extensions.dll") + "\") : null;\n"
                + "var f = new " + program + ".Form1(); f.Show();\n"
                + "var yes = new Timer { Interval = 200 }; yes.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.GetType().Name == \"MessageBoxForm\") { m.DialogResult = DialogResult.Yes; break; } }; yes.Start();\n"
                + code + "\nSystem.Console.WriteLine(\"not ended\");\n");
            var start = new ProcessStartInfo("csharp", "-r:System.Windows.Forms.dll -r:" + System.IO.Path.Combine(dir, program + ".exe") + " " + script)
            {
                WorkingDirectory = workingDirectory ?? dir, UseShellExecute = false, RedirectStandardOutput = true
            };
            using (Process p = Process.Start(start))
            {
                string output = p.StandardOutput.ReadToEnd();
                return p.WaitForExit(30000) && p.ExitCode == 0 && !output.Contains("not ended");
            }
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void Answer(DialogResult result)
        {
            Form box = null;
            WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);
            Run(() => box.DialogResult = result);
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FM6300Configurator.Configuration;
using FM6300Configurator.Protocol;
using Xunit;

namespace FM6300Configurator.Tests
{
    /// <summary>
    /// The window tests run on one thread that handles its window messages between them, as the program's
    /// thread does. A modal dialog that opens meanwhile is noted in Dialogs (by its type) and closed, and an
    /// exception in a window handler is noted there too, so that neither holds the test.
    /// </summary>
    internal static class Ui
    {
        public static readonly List<string> Dialogs = new List<string>();
        private static readonly BlockingCollection<Action> Work = Start();

        private static BlockingCollection<Action> Start()
        {
            var work = new BlockingCollection<Action>();
            var thread = new Thread(() =>
            {
                Application.ThreadException += (sender, e) => Dialogs.Add("error: " + e.Exception.Message);
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) =>
                {
                    foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(x => x.Modal).ToList())
                    {
                        Dialogs.Add(dialog.GetType().Name);
                        dialog.Close();
                    }
                };
                timer.Start();
                for (;;)
                {
                    Action action;
                    if (work.TryTake(out action, 20))
                        action();
                    Application.DoEvents();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return work;
        }

        public static T Run<T>(Func<T> function, int seconds = 60)
        {
            T result = default(T);
            ExceptionDispatchInfo error = null;
            var done = new ManualResetEventSlim();
            Work.Add(() =>
            {
                try { result = function(); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex is TargetInvocationException ? ex.InnerException : ex); }
                finally { done.Set(); }
            });
            Assert.True(done.Wait(TimeSpan.FromSeconds(seconds)), "The window thread did not finish in time.");
            if (error != null)
                error.Throw();
            return result;
        }

        public static void Run(Action action, int seconds = 60)
        {
            Run(() => { action(); return 0; }, seconds);
        }

        /// <summary>On the window thread: handles its messages until the condition holds.</summary>
        public static void Until(Func<bool> condition, int seconds = 30)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); !condition(); Thread.Sleep(20))
            {
                Assert.True(DateTime.Now < end, "Timed out waiting on the window.");
                Application.DoEvents();
            }
        }

        public static T Get<T>(this object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static object Call(this object owner, string method, params object[] arguments)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, arguments);
        }

        /// <summary>
        /// Closes a main window but not the pages it shows, which ConfigControlManager keeps for the next
        /// window. A closed window stays subscribed to the port and the I/O calculator, which outlive it:
        /// its handlers are taken off so that later jobs on the port do not reach it.
        /// </summary>
        public static void Close(MainForm form)
        {
            form.Get<ProfileSelector>("mainProfileSelector").Get<Panel>("_pagePanel").Controls.Clear();
            form.Close();
            foreach (object source in new object[] { GpsSerialPort.Instance, IoCalculator.Instance })
                for (Type type = source.GetType(); type != null; type = type.BaseType)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var handlers = field.GetValue(source) as Delegate;
                        if (handlers != null)
                            field.SetValue(source, Delegate.Combine(handlers.GetInvocationList().Where(x => x.Target != form).ToArray()));
                    }
        }
    }

    /// <summary>One main window for the window tests, made as the program makes it.</summary>
    public sealed class MainFormFixture : IDisposable
    {
        public readonly MainForm Form = Ui.Run(() =>
        {
            var form = new MainForm();
            form.Show();
            return form;
        });

        public void Dispose()
        {
            Ui.Run(() => Ui.Close(Form));
        }
    }

    [CollectionDefinition(Name, DisableParallelization = true)]
    public class UiCollection : ICollectionFixture<MainFormFixture>, ICollectionFixture<DeviceStandIn>
    {
        public const string Name = "Window";
    }
}

// Runs HotelMaster's screens behind its licence check, as its tests need them: the SQL Server
// stand-in serving HMDB (SqlServerFixture), one UI thread that owns every window, and one
// ParentForm built by its own constructor, with the globals ParentForm_Load sets after the check.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class HotelMasterFixture : SqlServerFixture
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        readonly Thread thread;
        Control invoker;
        readonly List<string> messages = new List<string>();

        public ParentForm Parent { get; private set; }

        // The button a message box gets next; Yes and OK by default.
        public DialogResult Answer { get; set; } = DialogResult.Yes;

        public HotelMasterFixture() : base(0)
        {
            // The program's connection strings (App.config) name .\SQLEXPRESS; here they name this
            // copy of the stand-in.
            foreach (string name in new[] { "HMDBConnectionString", "HotelMaster.Properties.Settings.HMDBConnectionString" })
            {
                var setting = System.Configuration.ConfigurationManager.ConnectionStrings[name];
                typeof(System.Configuration.ConfigurationElement).GetField("readOnly", All).SetValue(setting, false);
                setting.ConnectionString = setting.ConnectionString.Replace(@".\SQLEXPRESS", "127.0.0.1," + Port);
            }
            var ready = new ManualResetEventSlim();
            Exception failed = null;
            thread = new Thread(() =>
            {
                try
                {
                    invoker = new Control();
                    invoker.CreateControl();
                    var boxes = new System.Windows.Forms.Timer { Interval = 100 };
                    boxes.Tick += (s, e) => AnswerMessageBoxes();
                    boxes.Start();
                    Parent = new ParentForm();
                    Globals.AppParentForm = Parent;
                    Call(Parent, "SetChildFormDimensions");
                    Parent.OpenMainForm();
                    Parent.LoadGlobalData();
                    Call(Parent, "SecuritySetup");
                    Call(Parent, "EnableMenus");
                }
                catch (Exception e) { failed = e; }
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            if (failed != null) throw new InvalidOperationException("HotelMaster did not start", failed);
        }

        // Runs f on the UI thread and hands back its result or its exception.
        public T Ui<T>(Func<T> f)
        {
            T result = default(T);
            Exception failed = null;
            invoker.Invoke((MethodInvoker)(() => { try { result = f(); } catch (Exception e) { failed = e; } }));
            if (failed != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed is TargetInvocationException ? failed.InnerException : failed).Throw();
            return result;
        }

        public void Ui(Action a) => Ui(() => { a(); return 0; });

        // Calls a method of the object (or of the type, for a static one) by name, the way its
        // event or caller in the program does.
        public static object Call(object target, string name, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = null;
            for (Type t = type; m == null && t != null; t = t.BaseType)
                m = t.GetMethods(All).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
            if (m == null) throw new MissingMethodException(type.Name, name);
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        // The field or property of the object with this name.
        public static T Get<T>(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All);
                if (f != null) return (T)f.GetValue(target);
                PropertyInfo p = t.GetProperty(name, All);
                if (p != null) return (T)p.GetValue(target);
            }
            throw new MissingMemberException(target.GetType().Name, name);
        }

        // The last open window of this type: a child of ParentForm (under Mono, MDI children are
        // not in OpenForms) or a window of its own.
        public T Open<T>() where T : Form => Ui(() => Parent.MdiChildren.OfType<T>().LastOrDefault(f => !f.IsDisposed) ?? Application.OpenForms.OfType<T>().LastOrDefault());

        // Selects the list's row whose model matches; Mono's list view keeps a selection only once
        // its window handle exists, which the never-shown ParentForm does not make for its children.
        public static void Select(ObjectListView list, Func<object, bool> row)
        {
            list.Handle.ToString();
            list.SelectedIndex = list.Items.Cast<OLVListItem>().ToList().FindIndex(i => row(i.RowObject));
        }

        // The texts of the message boxes shown since the last call, each "caption: text".
        public List<string> Messages()
        {
            lock (messages) { var m = messages.ToList(); messages.Clear(); return m; }
        }

        void AnswerMessageBoxes()
        {
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                string text = (string)box.GetType().GetField("msgbox_text", All).GetValue(box);
                lock (messages) messages.Add(box.Text + ": " + text);
                var buttons = (Button[])box.GetType().GetField("buttons", All).GetValue(box);
                // Mono's box sets no DialogResult on some buttons, so they are matched by their text too.
                Button button = buttons.FirstOrDefault(b => b != null && (b.DialogResult == Answer || b.Text.Replace("&", "") == Answer.ToString())) ?? buttons.First(b => b != null);
                button.PerformClick();
            }
        }

        public override void Dispose()
        {
            try { Ui(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose(); Application.ExitThread(); }); } catch (Exception) { }
            base.Dispose();
        }
    }

    [CollectionDefinition("HotelMaster")]
    public class HotelMasterCollection : ICollectionFixture<HotelMasterFixture> { }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using syrivan;
using Xunit;

// The tests share one database and one set of files beside the exe.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    sealed class ModuleInitializerAttribute : Attribute { }
}

namespace LuckDraw.Tests
{
    static class Start
    {
        /// <summary>
        /// The program reads its files at BaseDirectory + "MyFiles/...", as the exe's base folder
        /// ends with a separator; the test runner's app domain gives its folder without one.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void BaseDirectoryAsTheExeHasIt()
        {
            AppDomainSetup setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }
    }

    /// <summary>
    /// Reaches the forms' own fields and handlers, as the tests drive the program's forms.
    /// </summary>
    static class Members
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Get(object o, string name)
        {
            return o.GetType().GetField(name, All).GetValue(o);
        }

        public static T Get<T>(object o, string name)
        {
            return (T)Get(o, name);
        }

        /// <summary>
        /// Runs a method of the form; a handler called without arguments gets (null, EventArgs.Empty),
        /// or null for event data of another type. The method's own exception is thrown as is.
        /// </summary>
        public static object Call(object o, string name, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(name, All);
            if (args.Length == 0 && m.GetParameters().Length == 2)
                args = new object[] { null, m.GetParameters()[1].ParameterType == typeof(EventArgs) ? EventArgs.Empty : null };
            try
            {
                return m.Invoke(o, args);
            }
            catch (TargetInvocationException ex)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(ex.InnerException).Throw();
                throw;
            }
        }
    }

    /// <summary>
    /// SQL through the program's own data layer, for setting up and checking rows.
    /// </summary>
    static class Db
    {
        public static int Exec(string sql)
        {
            return new DBHelper().ExecuteNonQuery(sql);
        }

        public static DataTable Table(string sql)
        {
            return new DBHelper().ExecuteDataTable(sql);
        }

        public static int Count(string sql)
        {
            return int.Parse(Table(sql).Rows[0][0].ToString());
        }
    }

    /// <summary>
    /// Answers the message boxes and modal dialogs that an action opens, as a user would click
    /// them away, and keeps the message texts.
    /// </summary>
    static class Ui
    {
        public static List<string> Answer(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> texts = new List<string>();
            HashSet<Form> before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms)
                before.Add(f);
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (before.Contains(f) || !f.Modal || !f.Visible)
                        continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    f.DialogResult = answer;
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }

        private static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms)
                yield return f;
        }
    }
}

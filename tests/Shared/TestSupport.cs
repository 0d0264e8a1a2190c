using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Shared
{
    /// <summary>
    /// What the UI tests share: a fresh copy of the shipped JMST.JM for DbAccess (Config.xml beside the
    /// test host names |DataDirectory|\JMST.JM), calls of a form's private handlers, and an answer for
    /// the message boxes a handler raises.
    /// </summary>
    public static class TestSupport
    {
        public static string FreshDb()
        {
            string dir = Path.Combine(Path.GetTempPath(), "jm" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string config = Path.Combine(Application.StartupPath, "Config.xml");
            if (!File.Exists(config))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"), config);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMST.JM"), Path.Combine(dir, "JMST.JM"));
            string server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JMServer.JM");
            if (File.Exists(server)) File.Copy(server, Path.Combine(dir, "JMServer.JM"));
            AppDomain.CurrentDomain.SetData("DataDirectory", dir);
            return dir;
        }

        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(All))
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                        return m.Invoke(target, args);
            }
            throw new MissingMethodException(target.GetType().Name, method);
        }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>
        /// Runs the action while a timer answers every message box (Mono's MessageBoxForm) with the
        /// given result; returns the texts the boxes showed.
        /// </summary>
        public static string Answer(DialogResult result, Action action)
        {
            string shown = "";
            using (Timer timer = new Timer())
            {
                timer.Interval = 100;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name != "MessageBoxForm") continue;
                        foreach (FieldInfo fi in f.GetType().GetFields(All))
                            if (fi.FieldType == typeof(string) && fi.Name.Contains("text")) shown += fi.GetValue(f) + "\n";
                        f.DialogResult = result;
                        break;
                    }
                };
                timer.Start();
                action();
            }
            return shown;
        }
    }
}

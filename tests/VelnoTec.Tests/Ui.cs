using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VelnoTec;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VelnoTec.Tests
{
    /// <summary>
    /// Drives the forms as a user would, and gives each test its own data folder and devices file.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Points the program's local application data (its database and downloads) and the
        /// device-manager stand-in at a new empty folder, and returns that folder.
        /// </summary>
        public static string NewMachine(params string[] pluggedInDevices)
        {
            foreach (Form form in new List<Form>(OpenForms()))
            {
                form.Dispose();
            }
            string folder = Path.Combine(Path.GetTempPath(), "velnotec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            Environment.SetEnvironmentVariable("USB_DEVICES", Path.Combine(folder, "usb.txt"));
            File.WriteAllLines(Path.Combine(folder, "usb.txt"), pluggedInDevices);
            return folder;
        }

        public static SqliteDataBaseClass ProgramDataBase()
        {
            return new SqliteDataBaseClass(Program.DataBaseFileName, Program.DataBaseFolder);
        }

        /// <summary>
        /// Runs the action. Each message box that opens meanwhile is recorded and answered, each
        /// file dialog is given the file, and each other form that opens is handed to onForm.
        /// </summary>
        public static List<string> Run(Action action, DialogResult answer = DialogResult.OK, string file = null, Action<Form> onForm = null)
        {
            List<string> messages = new List<string>();
            List<Form> seen = new List<Form>(OpenForms());
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in OpenForms())
                {
                    string type = form.GetType().FullName;
                    if (type.EndsWith("MessageBoxForm"))
                    {
                        messages.Add((string)Get(form, "msgbox_text"));
                        if (onForm != null)
                        {
                            onForm(form);
                        }
                        form.DialogResult = answer;
                    }
                    else if (type.EndsWith("DialogForm") && form.Visible)
                    {
                        object dialog = Get(form, "owner");
                        ((ComboBox)Get(dialog, "fileNameComboBox")).Text = file;
                        Call(dialog, "OnClickOpenSaveButton", null, EventArgs.Empty);
                    }
                    else if (!seen.Contains(form) && onForm != null)
                    {
                        seen.Add(form);
                        onForm(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        /// <summary>
        /// Clicks a control of the form, as the user does, through its Click event.
        /// </summary>
        public static List<string> Click(object form, string control, DialogResult answer = DialogResult.OK, string file = null,
            Action<Form> onForm = null)
        {
            Control target = (Control)Get(form, control);
            return Run(() => Call(target, "OnClick", EventArgs.Empty), answer, file, onForm);
        }

        /// <summary>
        /// The form of this type that opened last.
        /// </summary>
        public static T Opened<T>() where T : Form
        {
            return (T)OpenForms().FindLast(form => form is T);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)Get(target, name);
        }

        public static List<Form> OpenForms()
        {
            List<Form> forms = new List<Form>();
            foreach (Form form in Application.OpenForms)
            {
                forms.Add(form);
            }
            return forms;
        }

        private static object Get(object target, string name)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return field.GetValue(target);
                }
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        private static void Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null,
                    Array.ConvertAll(args, a => a == null ? typeof(object) : a.GetType()), null);
                if (method != null)
                {
                    method.Invoke(target, args);
                    return;
                }
            }
            throw new MissingMethodException(target.GetType().Name, name);
        }
    }
}

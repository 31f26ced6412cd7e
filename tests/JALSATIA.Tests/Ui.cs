using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JALSATIA;
using JALSATIA.Action;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JALSATIA.Tests
{
    /// <summary>
    /// Drives Form1 as Program creates it: its private parts are reached by name.
    /// </summary>
    internal static class Ui
    {
        public static Form1 Start()
        {
            var form = new Form1();
            form.WindowState = FormWindowState.Normal;
            form.Show();
            form.Size = new System.Drawing.Size(1400, 900);
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        public static object Call(object target, string name, params object[] args)
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                    .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == args.Length);
                if (method != null)
                {
                    return method.Invoke(target, args);
                }
            }
            throw new MissingMethodException(name);
        }

        public static System.Drawing.Point At(BRViewportLayout layout, devDept.Geometry.Point3D point)
        {
            return System.Drawing.Point.Round(layout.WorldToScreen(point));
        }

        /// <summary>
        /// Raises one of the layout's mouse events (OnMouseDown, OnMouseMove, ...) at a position.
        /// </summary>
        public static void Mouse(BRViewportLayout layout, string what, MouseButtons button, System.Drawing.Point at, int clicks = 1)
        {
            Call(layout, what, new MouseEventArgs(button, clicks, at.X, at.Y, 0));
            Application.DoEvents();
        }

        public static void Click(Form1 form, string button)
        {
            Get<RibbonItem>(form, button).PerformClick();
            Application.DoEvents();
        }

        public static void Pump(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done() && clock.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Answers the next file dialog with a path, or cancels it when the path is null.
        /// </summary>
        public static void OnFileDialog(string path)
        {
            OnDialog(dialog =>
            {
                if (path != null)
                {
                    dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            });
        }

        /// <summary>
        /// Imports a file as the Import button does after its dialog, and waits for it to be read.
        /// </summary>
        public static void Import(Form1 form, string path)
        {
            TreeView tree = Get<TreeView>(form, "treeView1");
            int roots = tree.Nodes.Count == 1 && tree.Nodes[0].Tag == null && tree.Nodes[0].Text == "Model" ? 0 : tree.Nodes.Count;
            Call(form, "Import", path);
            Pump(() => tree.Nodes.Count > roots && tree.Nodes[0].Text != "Model");
        }

        /// <summary>
        /// Closes the next modal dialog once it shows, after letting the caller act on it.
        /// </summary>
        public static void OnDialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Stop();
                    act(dialog);
                    if (dialog.Visible)
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
        }
    }
}

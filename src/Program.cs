/*
 * Starts the Windows Forms app with an optional data file path, and re-localizes open forms and
 * user controls at runtime. SetLang and SetUserCtrlLang switch the thread's UI culture, load
 * resources for the root control's type, and apply the "$this" entry to the root. They then hand
 * off to recursive walkers, which apply resources keyed by each item's Name to child controls,
 * menu and tool strip items, list view columns, and context menus held in private fields. A
 * control's Name must match its resource keys for its text to change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using System.Data;

namespace ZenroRia
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Stays empty when no argument is given, and the main window receives it either way;
            // only the first argument is read.
            string dataFileName = "";
            if(args.Length >0)
            {
                dataFileName = args[0];
            }
            Application.Run(new lanveVexMainWnd(dataFileName));
        }

        /// <summary>
        /// Menu entries that are not ToolStripMenuItem arrive here as null through the "as" casts
        /// in the callers, so the null check skips them instead of throwing.
        /// </summary>
        private static void AppLang(ToolStripMenuItem item, ComponentResourceManager resources)
        {
            if (item == null) return;
            resources.ApplyResources(item, item.Name);
            // This walk only reaches ToolStripMenuItem children; separators and other drop-down
            // items are skipped rather than localized.
            if (item.DropDownItems.Count > 0)
                for(int t=0;t<item.DropDownItems.Count;t++)
                    if (item.DropDownItems[t] is ToolStripMenuItem)
                        AppLang((ToolStripMenuItem)item.DropDownItems[t], resources);
        }
        private static void AppLang(Control control, ComponentResourceManager resources)
        {
            // A nested user control still gets its own properties from the caller's
            // ApplyResources, but its children are not walked with this form's resources;
            // SetUserCtrlLang covers them with the user control's own resources.
            if (control is UserControl)
                return;
            // ApplyResources does not refill combo box items, so this combo is rebuilt from three
            // keys. Clearing the items also drops its current selection.
            if(control.Name == "cmbTestMethod")
            {
                ComboBox cb_t = (ComboBox)control;
                cb_t.Items.Clear();
                cb_t.Items.AddRange(new object[]{resources.GetString("cmbTestMethod.Items"),
                resources.GetString("cmbTestMethod.Items1"),
                resources.GetString("cmbTestMethod.Items2")});
            }
            // MenuStrip derives from ToolStrip, so a menu strip passes both checks. Its items are
            // applied once through the submenu walk and again flat by the ToolStrip branch below.
            MenuStrip ms = control as MenuStrip;
            if (ms != null)
            {
                resources.ApplyResources(control, ms.Name);
                if (ms.Items.Count > 0)
                    foreach (var item in ms.Items)
                        AppLang(item as ToolStripMenuItem, resources);
            }
            ToolStrip strip = control as ToolStrip;
            if (strip != null)
            {
                resources.ApplyResources(control, strip.Name);
                if (strip.Items.Count > 0)
                    foreach (ToolStripItem itm in strip.Items)
                        resources.ApplyResources(itm, itm.Name);
            }
            // Context menus are not in Controls, so they are found by reflection over non-public
            // instance fields. Only fields whose declared type name is exactly ContextMenuStrip
            // match.
            FieldInfo[] fields2 = control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (FieldInfo field_t in fields2)
            {
                string type_name = field_t.FieldType.Name;
                if (type_name == "ContextMenuStrip")
                {
                    ContextMenuStrip contextMenu = (ContextMenuStrip)field_t.GetValue(control);
                    if (contextMenu != null)
                    {
                        for (int x = 0; x < contextMenu.Items.Count; x++)
                            if (contextMenu.Items[x] is ToolStripMenuItem)
                                AppLang((ToolStripMenuItem)contextMenu.Items[x], resources);
                    }
                }
            }
            // Column headers are not controls, so a list view's columns are applied separately
            // before the list view itself is applied and walked.
            foreach (Control child in control.Controls)
            {
                ListView lv = child as ListView;
                if (lv != null)
                {
                    foreach (ColumnHeader ch in lv.Columns)
                        resources.ApplyResources(ch, ch.Name);
                }
                resources.ApplyResources(child, child.Name);
                AppLang(child, resources);
            }
        }
        /// <summary>
        /// Same walk as AppLang with no UserControl stop, so nested user controls are walked with
        /// the outer resources. It has no ToolStrip branch and no combo refill.
        /// </summary>
        private static void AppUserCtrlLang(Control control, ComponentResourceManager resources)
        {
            MenuStrip ms = control as MenuStrip;
            if (ms != null)
            {
                resources.ApplyResources(control, ms.Name);
                if (ms.Items.Count > 0)
                    foreach (var item in ms.Items)
                        AppLang(item as ToolStripMenuItem, resources);
            }

            FieldInfo[] fields2 = control.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (FieldInfo field_t in fields2)
            {
                string type_name = field_t.FieldType.Name;
                if (type_name == "ContextMenuStrip")
                {
                    ContextMenuStrip contextMenu = (ContextMenuStrip)field_t.GetValue(control);
                    if (contextMenu != null)
                    {
                        for (int x = 0; x < contextMenu.Items.Count; x++)
                            if (contextMenu.Items[x] is ToolStripMenuItem)
                                AppLang((ToolStripMenuItem)contextMenu.Items[x], resources);
                    }
                }
            }
            foreach (Control child in control.Controls)
            {
                ListView lv = child as ListView;
                if (lv != null)
                {
                    foreach (ColumnHeader ch in lv.Columns)
                        resources.ApplyResources(ch, ch.Name);
                }
                resources.ApplyResources(child, child.Name);
                AppUserCtrlLang(child, resources);
            }
        }

        public static void SetLang(string lang,Form form)
        {
            // The culture is set before the resource manager is created so that ApplyResources
            // picks the new language. An unknown name makes CultureInfo throw before anything is
            // applied. The culture changes even when form is null.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (form != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(form.GetType());
                // "$this" is the designer key for the root's own properties, such as its caption.
                resources.ApplyResources(form, "$this");
                AppLang(form, resources);
            }
        }

        public static void SetUserCtrlLang(string lang, UserControl userControl)
        {
            // As in SetLang, the thread culture changes even when userControl is null.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);
            if (userControl != null)
            {
                ComponentResourceManager resources = new ComponentResourceManager(userControl.GetType());
                resources.ApplyResources(userControl, "$this");
                AppUserCtrlLang(userControl, resources);
            }
        }
    }
}

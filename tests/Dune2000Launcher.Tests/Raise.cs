using System;
using System.Reflection;
using System.Windows.Forms;

namespace Dune2000Launcher.Tests
{
    internal static class Raise
    {
        /// <summary>Calls a control's protected event method, such as OnClick, as WinForms does.</summary>
        public static void On(Control control, string handler)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }
    }
}

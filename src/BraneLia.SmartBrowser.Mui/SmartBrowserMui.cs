/*
 * Forwards string lookups and control-text setting to Ac.Mui.Localization, adding the assembly
 * that called into this class so that each caller's lookup is tied to its own assembly.
 */
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace BraneLia.SmartBrowser.Mui
{
    public class SmartBrowserMuiHack
    {

    }

    public static class SmartBrowserMui
    {

        /* Usage:
         * string value = SmartBrowserMui.GetString("code", arguments);
         * string value = SmartBrowserMui.GetString("code");
         */
        #region string GetString(name, arguments)

        [System.Runtime.CompilerServices.MethodImpl(
          System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string mlCode, string defaultValue = "")
        {
            // NoInlining matters here: if this method were inlined into its caller,
            // GetCallingAssembly would report the caller's caller instead of the assembly that
            // asked for the string.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly()
                , mlCode, defaultValue);
        }

        [System.Runtime.CompilerServices.MethodImpl(
          System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetString(string name, object[] arguments)
        {
            // Same reasoning as the overload above: the attribute keeps this frame intact so the
            // caller's assembly is passed along with the name and arguments.
            return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetCallingAssembly()
                , name, arguments);
        }

        #endregion

        #region void SetControlsText(container)

        /* 
        Usage (1):
        ===========
            protected override void InitLanguage()
            {
                base.InitLanguage();
                SmartBrowserMui.SetControlsText(this);
            }

        Usage (2): 
        ============
        SmartBrowserMui.SetControlsText(this.splitContainer_Main);
        */

        public static void SetControlsText(System.Windows.Forms.Control container)
        {
            // Passes the container on with no calling assembly added.
            Ac.Mui.Localization.SetControlsText(container);
        }

        #endregion

    }
}

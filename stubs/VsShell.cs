// A plain stand-in for the part of Visual Studio's shell API (Microsoft.VisualStudio.Shell) that
// OptionsPage.cs uses. It is compiled into src off Windows, where the real shell package cannot
// run: its DialogPage needs a running Visual Studio. The registration attributes are read only by
// Visual Studio's own tools, so here they carry nothing.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualStudio.Shell
{
    /// <summary>
    /// The base of a package that Visual Studio loads.
    /// </summary>
    public abstract class Package
    {
    }

    /// <summary>
    /// A Tools > Options page. The host shows the window it gets through IWin32Window.Handle.
    /// </summary>
    public class DialogPage : Component, IWin32Window
    {
        protected virtual IWin32Window Window
        {
            get { return new PropertyGrid { SelectedObject = this }; }
        }

        IntPtr IWin32Window.Handle
        {
            get { return Window.Handle; }
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ProvideOptionPageAttribute : Attribute
    {
        public ProvideOptionPageAttribute(Type pageType, string categoryName, string pageName, short categoryResourceID, short pageNameResourceID, bool supportsAutomation)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class ProvideProfileAttribute : Attribute
    {
        public ProvideProfileAttribute(Type objectType, string categoryName, string objectName, short categoryResourceID, short objectNameResourceID, bool isToolsOptionPage)
        {
        }

        public int DescriptionResourceID { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class PackageRegistrationAttribute : Attribute
    {
        public bool UseManagedResourcesOnly { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class InstalledProductRegistrationAttribute : Attribute
    {
        public InstalledProductRegistrationAttribute(string productName, string productDetails, string productId)
        {
        }
    }
}

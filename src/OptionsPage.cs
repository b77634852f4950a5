/*
 * Registers a Visual Studio options page under Mouse Zoom, General, backed by the same static
 * Settings that the mouse handler reads. OptionsPackage carries only registration attributes.
 * OptionsPage exposes the two settings as public properties, which DialogPage persists and
 * ProvideProfile includes in settings import and export. Its Window shows OptionsControl in place
 * of the default property grid.
 */
using Microsoft.VisualStudio.Shell;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ZoomAtMouse
{
    [ProvideOptionPage(typeof(OptionsPage),
        categoryName: "Mouse Zoom",
        pageName: "General",
        categoryResourceID: 100,
        pageNameResourceID: 101,
        supportsAutomation: true)]

    [PackageRegistration(UseManagedResourcesOnly = true)]
    [ProvideProfile(typeof(OptionsPage),
        "Mouse Zoom",
        "General",
        100,
        101,
        true,
        DescriptionResourceID = 102)]
    [InstalledProductRegistration("Mouse Zoom", "Mouse Zoom Options Page", "1.8")]
    [Guid("B18FC8C7-6B2E-44B7-92E6-B92C9A9C78A3")]

    public class OptionsPackage : Package
    {

    }

    [Guid("7C1EB372-D3B0-4358-9238-CA2EA70881EF")]
    public class OptionsPage : DialogPage
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected override IWin32Window Window
        {
            get
            {
                // A new control is built on each read, and its constructor loads the current
                // Settings values.
                return new OptionsControl();
            }
        }


        /// <summary>
        /// Visible serialization lets DialogPage save and load this value, and both accessors go
        /// straight to Settings.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool EnableScroll
        {
            get { return Settings.ScrollOverrideEnabled; }
            set { Settings.ScrollOverrideEnabled = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public decimal ScrollPercent
        {
            get { return Settings.ScrollOverridePercentage; }
            set { Settings.ScrollOverridePercentage = value; }
        }
    }
}

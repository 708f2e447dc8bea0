using System;
using System.CodeDom.Compiler;
using System.Configuration;
using System.ComponentModel;

namespace String.My
{
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        [System.Diagnostics.DebuggerNonUserCode]
        public MySettings()
        {
        }

        public static MySettings Default
        {
            [System.Diagnostics.DebuggerNonUserCode]
            get
            {
                return defaultInstance;
            }
        }

        private static MySettings defaultInstance = (MySettings)Synchronized(new MySettings());
    }
}

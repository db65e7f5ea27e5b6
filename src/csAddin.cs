/*
 * Registers the add-in with the host under task id csAddins; Run does nothing and returns 0, and
 * openPreviewTools ignores its key-in text and opens a PreviewTools dialog.
 */
using System;
using Bentley.MstnPlatformNET;

namespace csAddins
{
    [AddInAttribute(MdlTaskID = "csAddins")]
    internal sealed class csAddin : AddIn
    {
        private csAddin(IntPtr mdlDesc) : base(mdlDesc)
        {
        }

        protected override int Run(string[] commandLine)
        {
            return 0;
        }

        public static void openPreviewTools(string unparsed)
        {
            new PreviewTools().ShowDialog();
        }
    }
}

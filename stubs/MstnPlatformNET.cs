// Stands in for the CAD host's Bentley.MstnPlatformNET: its session and the add-in base class.
using System;
using Bentley.DgnPlatformNET;

namespace Bentley.MstnPlatformNET
{
    public class Session
    {
        public static readonly Session Instance = new Session();
        internal DgnModel ActiveModel;

        public DgnModel GetActiveDgnModel()
        {
            return ActiveModel;
        }
    }

    public abstract class AddIn
    {
        protected AddIn(IntPtr mdlDesc)
        {
        }

        protected abstract int Run(string[] commandLine);

        internal int Start(string[] commandLine)
        {
            return Run(commandLine);
        }
    }

    public class AddInAttribute : Attribute
    {
        public string MdlTaskID;
    }
}

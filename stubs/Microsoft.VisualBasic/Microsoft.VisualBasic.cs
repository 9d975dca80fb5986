// Stand-in for the .NET Framework's Microsoft.VisualBasic runtime, which Debian's Mono lacks:
// only the members that WordToHtml calls, used in its place off Windows.
using System;

namespace Microsoft.VisualBasic.CompilerServices {
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class DesignerGeneratedAttribute : Attribute {
    }

    public sealed class ObjectFlowControl {
        private ObjectFlowControl() {
        }
        public static void CheckForSyncLockOnValueType(object Expression) {
            if (Expression != null && Expression.GetType().IsValueType) {
                throw new ArgumentException("SyncLock operand cannot be of a value type.");
            }
        }
    }
}

namespace Microsoft.VisualBasic.MyServices {
    public class FileSystemProxy {
        public System.IO.StreamWriter OpenTextFileWriter(string file, bool append) {
            return new System.IO.StreamWriter(file, append, System.Text.Encoding.UTF8);
        }
    }
}

namespace Microsoft.VisualBasic.Devices {
    public class Computer {
        private readonly MyServices.FileSystemProxy fileSystem = new MyServices.FileSystemProxy();
        public MyServices.FileSystemProxy FileSystem {
            get { return fileSystem; }
        }
    }
}

namespace Microsoft.VisualBasic.ApplicationServices {
    public class WindowsFormsApplicationBase {
        public WindowsFormsApplicationBase() {
        }
        public event EventHandler Shutdown;
        public bool SaveMySettingsOnExit { get; set; }
        protected System.Windows.Forms.Form MainForm { get; set; }
        protected virtual void OnCreateMainForm() {
        }
        /// <summary>
        /// The command line is ignored in this stub, and none of the framework's startup,
        /// splash-screen or unhandled-exception handling runs. Only the main form's message loop
        /// runs, followed by Shutdown.
        /// </summary>
        public void Run(string[] commandLine) {
            OnCreateMainForm();
            System.Windows.Forms.Application.Run(MainForm);
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Starts the program: Main calls Run on the one MyApplication held by MyProject. Run calls
 * OnCreateMainForm to build fMain, then runs the message loop until that form closes. MyProject
 * also hands out one shared Computer, and MySettingsProperty passes on MySettings.Default.
 */
namespace WordToHtml.My {
    internal sealed class MyProject {
        private static readonly global::Microsoft.VisualBasic.Devices.Computer computer = new global::Microsoft.VisualBasic.Devices.Computer();
        private static readonly MyApplication application = new MyApplication();
        internal static global::Microsoft.VisualBasic.Devices.Computer Computer {
            get {
                return computer;
            }
        }
        internal static MyApplication Application {
            get {
                return application;
            }
        }
    }

    internal class MyApplication : global::Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase {
        public MyApplication() : base() {
            this.SaveMySettingsOnExit = true;
        }
        [global::System.STAThread()]
        internal static void Main(string[] Args) {
            My.MyProject.Application.Run(Args);
        }
        [global::System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm() {
            // MainForm must be set here because Run calls this override first and only then starts
            // the message loop on MainForm.
            this.MainForm = new global::WordToHtml.fMain();
        }
    }

    internal sealed class MySettingsProperty {
        internal static MySettings Settings {
            get {
                return MySettings.Default;
            }
        }
    }
}

//------------------------------------------------------------------------------
// Strongly typed access to Properties/Resources.resx (the toolbar and menu images).
//------------------------------------------------------------------------------

namespace SudokuHelper.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("SudokuHelper.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap FileAdd {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileAdd"); }
        }

        internal static global::System.Drawing.Bitmap Action {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Action"); }
        }

        internal static global::System.Drawing.Bitmap FileOpen {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileOpen"); }
        }

        internal static global::System.Drawing.Bitmap Save {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Save"); }
        }

        internal static global::System.Drawing.Bitmap FileDelete {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("FileDelete"); }
        }

        internal static global::System.Drawing.Bitmap Preview {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Preview"); }
        }

        internal static global::System.Drawing.Bitmap Print {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Print"); }
        }

        internal static global::System.Drawing.Bitmap Shutdown {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Shutdown"); }
        }

        internal static global::System.Drawing.Bitmap Undo {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Undo"); }
        }

        internal static global::System.Drawing.Bitmap Redo {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Redo"); }
        }

        internal static global::System.Drawing.Bitmap Settings {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Settings"); }
        }

        internal static global::System.Drawing.Bitmap copy {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("copy"); }
        }

        internal static global::System.Drawing.Bitmap Refresh_2 {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Refresh_2"); }
        }

        internal static global::System.Drawing.Bitmap Locked {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Locked"); }
        }

        internal static global::System.Drawing.Bitmap Magic {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Magic"); }
        }

        internal static global::System.Drawing.Bitmap Help2 {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help2"); }
        }

        internal static global::System.Drawing.Bitmap Help3 {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help3"); }
        }

        internal static global::System.Drawing.Bitmap Help {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Help"); }
        }

        internal static global::System.Drawing.Bitmap IndicesOff {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IndicesOff"); }
        }

        internal static global::System.Drawing.Bitmap IndicesOn {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IndicesOn"); }
        }

        internal static global::System.Drawing.Bitmap IndicesAutoOff {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IndicesAutoOff"); }
        }

        internal static global::System.Drawing.Bitmap IndicesAutoOn {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("IndicesAutoOn"); }
        }
    }
}

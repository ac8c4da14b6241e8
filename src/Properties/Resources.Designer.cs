// The images of ARCHIVE_SYS, written in the form the Visual Studio resource designer gives. The
// images in Resources.resx are blank placeholders.
namespace ARCHIVE_SYS.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("ARCHIVE_SYS.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap File_Manager
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("File_Manager"))); }
        }

        internal static global::System.Drawing.Bitmap Open_256x256
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Open_256x256"))); }
        }

        internal static global::System.Drawing.Bitmap RalbeNixLogo
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("RalbeNixLogo"))); }
        }

        internal static global::System.Drawing.Bitmap delete
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("delete"))); }
        }

        internal static global::System.Drawing.Bitmap folder_orange_open_icon
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("folder_orange_open_icon"))); }
        }

        internal static global::System.Drawing.Bitmap lookup_reference_16x16
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("lookup_reference_16x16"))); }
        }

        internal static global::System.Drawing.Bitmap open2_32x32
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("open2_32x32"))); }
        }

        internal static global::System.Drawing.Bitmap printer_32x32
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("printer_32x32"))); }
        }

        internal static global::System.Drawing.Bitmap iconfinder_Accept_85350
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iconfinder_Accept_85350"))); }
        }

        internal static global::System.Drawing.Bitmap iconfinder_Button_Info
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iconfinder_Button_Info"))); }
        }

        internal static global::System.Drawing.Bitmap iconfinder_Cancel_27836
        {
            get { return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("iconfinder_Cancel_27836"))); }
        }
    }
}

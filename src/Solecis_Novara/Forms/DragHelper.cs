using System;
using System.Runtime.InteropServices;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// The comctl32 ImageList drag-image calls used while a node is dragged in the project tree.
    /// Where comctl32 is absent (Mono on Linux throws DllNotFoundException, and the tree view's
    /// ItemDrag and DragEnter handlers catch nothing), the calls do nothing: no drag image is
    /// drawn, and BeginDrag reports success so that the drag itself still runs.
    /// </summary>
    public static class DragHelper
    {
        private static bool s_Unavailable;

        [DllImport("comctl32.dll", EntryPoint = "ImageList_BeginDrag")]
        private static extern bool NativeBeginDrag(IntPtr himlTrack, int iTrack, int dxHotspot, int dyHotspot);
        [DllImport("comctl32.dll", EntryPoint = "ImageList_DragMove")]
        private static extern bool NativeDragMove(int x, int y);
        [DllImport("comctl32.dll", EntryPoint = "ImageList_EndDrag")]
        private static extern void NativeEndDrag();
        [DllImport("comctl32.dll", EntryPoint = "ImageList_DragEnter")]
        private static extern bool NativeDragEnter(IntPtr hwndLock, int x, int y);
        [DllImport("comctl32.dll", EntryPoint = "ImageList_DragLeave")]
        private static extern bool NativeDragLeave(IntPtr hwndLock);
        [DllImport("comctl32.dll", EntryPoint = "ImageList_DragShowNolock")]
        private static extern bool NativeDragShowNolock(bool fShow);

        public static bool ImageList_BeginDrag(IntPtr himlTrack, int iTrack, int dxHotspot, int dyHotspot)
        {
            return Call(() => NativeBeginDrag(himlTrack, iTrack, dxHotspot, dyHotspot));
        }

        public static bool ImageList_DragMove(int x, int y)
        {
            return Call(() => NativeDragMove(x, y));
        }

        public static void ImageList_EndDrag()
        {
            Call(() => { NativeEndDrag(); return true; });
        }

        public static bool ImageList_DragEnter(IntPtr hwndLock, int x, int y)
        {
            return Call(() => NativeDragEnter(hwndLock, x, y));
        }

        public static bool ImageList_DragLeave(IntPtr hwndLock)
        {
            return Call(() => NativeDragLeave(hwndLock));
        }

        public static bool ImageList_DragShowNolock(bool fShow)
        {
            return Call(() => NativeDragShowNolock(fShow));
        }

        private static bool Call(Func<bool> native)
        {
            if (s_Unavailable)
                return true;
            try
            {
                return native();
            }
            catch (Exception e) when (e is DllNotFoundException || e is EntryPointNotFoundException)
            {
                s_Unavailable = true;
                return true;
            }
        }
    }
}

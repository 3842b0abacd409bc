using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;

namespace VelnoTec
{
    /// <summary>
    /// Handler signature raised for removable drive arrival and removal events.
    /// </summary>
    public delegate void DriveDetectorEventHandler(object sender, DriveDetectorEventArgs e);

    /// <summary>
    /// Arguments of a drive arrival or removal event.
    /// </summary>
    public class DriveDetectorEventArgs : System.EventArgs
    {
    }
}

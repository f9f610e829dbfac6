/*
 * Defines the outcome codes for defining a device: success is 1, an already defined device is 0,
 * and invalid device information is -1.
 */
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

namespace Solecis_Novara.Library.DCS
{
    class LibraryResults
    {
        
        public LibraryResults()
        {
        }
        public enum ResultCode
        {
            Success = 1,
            DeviceAlreadyDefined = 0,
            DeviceInformationNotValid = -1
        }
        public void AddResult()
        {
        }
    }
}

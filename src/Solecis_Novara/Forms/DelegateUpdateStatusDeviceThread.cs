/*
 * Declares a callback signature that receives one device thread object.
 */
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    public delegate void DelegateUpdateStatusDeviceThread(DeviceThreadObject deviceThreadObj);
}

/*
 * Defines the message IDs, file-type codes, sizes and message shapes used for data-over-IP
 * exchanges with the device. The class contains only constants and nested types with public
 * fields, and none of them holds state or runs logic. MsgDownloadHeader is the only struct that
 * fixes its memory layout; the others use default layout and hold managed arrays or strings.
 */
using System.Runtime.InteropServices;

namespace Solecis_Novara.Logic {
  public class NovaraCp3000DataOverIpStruct {

    public const int MSG_PING_ID = 16;
    public const int MSG_ALIVE_ID = 17;
    public const int MSG_QUIT_ID = (32);
    public const int MSG_CLOSEPORT_ID = (33);
    /// <summary>
    /// Some IDs are written in hex and others in decimal, so compare them by value; for example,
    /// MSG_DOWNLOAD_FILE_ID is 0x0030, which is 48.
    /// </summary>
    public const int MSG_UPGRADE_FW_ID = (0x0040);
    public const int MSG_UPLOAD_FILE_ID = (0x0050);
    public const int MSG_DOWNLOAD_FILE_ID = (0x0030);

    public const int BUTTON_NAME_SZ = 25;

    public const int PROT_VER_ID = 5;

    public const int DATA_MSG_ID = 037;
    public const int ACK_MSG_ID = 0x0060;
    public const int DONE_MSG_ID = 0x0063;
    public const int READY_MSG_ID = 0x0065;
    public const int SET_ID = 0x0070;
    public const int GET_ID = 0x0072;

    public const int DCS_IRL_TX1_TYPE = 3;
    public const int DCS_IRL_TX2_TYPE = 5;
    public const int DCS_CONFIG_TYPE = 7;
    public const int DCS_SCRIPT_TYPE = 19;
    public const int DCS_FIRMWARE_TYPE = 32;
    public const int WEBS_LOGO_TYPE = 33;
    public const int WEBS_FILE_PAGES_TYPE = 34;

    public const int SECTOR_SZ = 512;

    public const int DCS_DNS_INFO_MSG_ID = 128;

    /// <summary>
    /// Ack and Nack are 1 and 3, not consecutive values, so a received ack type must be matched
    /// against these exact numbers.
    /// </summary>
    public enum AckType {
      Ack = 1,
      Nack = 3,
    };
    public struct BulkData {
      public int dataSize;
      public int fileType;
      public int data;
    }
    public struct DownloadFile {
      public byte[] fileSize;
      public byte[] fileType;
      public char[] fileName;
    }
    public struct Get {
      public char[] name;
    }
    public struct MsgAck {
      public int msgID;
      /// <summary>
      /// Typed as int rather than AckType, so it can hold values outside the enum; cast it before
      /// comparing with AckType members.
      /// </summary>
      public int ackType;
    }
    public struct MsgAlive {
      public long data;
    }
    /// <summary>
    /// Explicit offsets with Pack = 1 give a 12-byte header: a 4-byte message ID at offset 0
    /// followed directly by an 8-byte size at offset 4, with no gap between them.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack = 1)] // Use no padding.
    public struct MsgDownloadHeader {
      [FieldOffset(0), MarshalAs(UnmanagedType.U4)]
      public int msgID;
      [FieldOffset(4), MarshalAs(UnmanagedType.U8)]
      public long msgSize;
    };
    public struct MsgPing {
      public long data;
    }
    public struct MsgQuit {
      public bool reboot;
    }
    public struct MsgXferDoneData {
      public string data;
    }
    public struct MsgXferFileData {
      public long packageNum;
      public string untitled;
    }
    public struct MsgXferFileInfo {
      public long size;
      public string name;
      public long crc;
    }
    public struct ProtocolVersion {
      public char[] version;

    }
    public struct Ready {
      public int data;
    }
    public struct Set {
      public char[] name;
      public int value;
    }
    /// <summary>
    /// Holds passwords and network settings as strings; IpcfgSource and MdnsServicePort are its
    /// only numeric fields.
    /// </summary>
    public struct StructDeviceConfigSettings {
	public string WebsUserPassword;
      public string WebsAdminPassword;
      public int IpcfgSource;
      public string IpcfgDefaultIp;
      public string IpcfgDefaultMask;
      public string IpcfgDefaultGateway;
      public string IpcfgDnsIp;
      public string IpcfgDns2Ip;
      public string IpcfgDns3Ip;
      public string MdnsServiceName;
      public string MdnsServiceType;
      public string MdnsServiceDomain;
      public string MdnsServiceHostname;
      public string MdnsDefaultName;
      public int MdnsServicePort;
    }
    public struct UpgradeFW {
      public int fileType;
      public int fileSize;
      public string fileName;
      public int fileReserve;
    }
    public struct UploadFile {
      public int fileType;
      public string fileName;
    }

  }
}

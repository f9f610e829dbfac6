/*
 * Declares two interfaces, IMiscFunctions and INumberConversion, through which callers reach
 * helper and number-conversion routines without naming a concrete class. Neither interface holds
 * state or code, so results, failure handling and side effects belong wholly to the implementing
 * classes. Several members return data both through their result and through ref parameters, so an
 * implementation may replace the caller's variable.
 */
using System;
using System.Drawing;
using System.Net;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Interface
{
    /// <summary>
    /// The helper functions of MiscFunctions that the forms and the library call through a field
    /// of this type.
    /// </summary>
    public interface IMiscFunctions
    {
        /// <summary>
        /// None of the folder getters takes an argument, so whatever they return is decided
        /// entirely by the implementing class.
        /// </summary>
        string GetCommonAppDataFolder();
        string GetDCSCommonAppDataFolder();
        string GetLibraryCommonAppDataFolder();
        string GetLibraryIRLCommonAppDataFolder();
        string GetEnovaDataCommonAppDataFolder();
        string GetEnovaDebugCommonAppDataFolder();
        string GetNovaraDataCommonAppDataFolder();
        string GetNovaraDataCommonAppConfigDataFolder();
        string GetNovaraDataCommonAppFirmwareDataFolder();
        string GetNovaraDataCommonAppScriptDataFolder();
        string GetNovaraDataCommonAppDebugDataFolder();
        string GetSolecisDataCommonAppDataFolder();
        string GetResourceDataCommonAppDataFolder();
        string GetAppCompany();
        string GetAppTitle();
        string GetAppCopyright();
        string GetAppVersion();
        void LaunchWebsite(string url);
        string GetCALLABEXLibraryVersion();
        string SpaceStr(int numberOfSpace);
        /// <summary>
        /// The target string is passed by ref because .NET strings cannot be changed in place: an
        /// implementation must assign a new string to the caller's variable for the edit to be
        /// seen.
        /// </summary>
        void MidStr(ref string originalStr, string replaceStr, int startIdx, int charLen);
        int GetLengthOfHexDataBytes(string hexData);
        int Asc(string strVal);
        /// <summary>
        /// Results come back on two channels: the bool return and the ref array, which an
        /// implementation may replace with a new array of any length.
        /// </summary>
        bool OpenFileDialog(string filter, ref string[] fileNames, bool multiSelect, string initialDir);
        bool SaveFileDialog(string filter, ref string fileName, string defaultExt, string initialDir, string initialFileName);
        byte[] AppendArrays(byte[] existingByteChunk, byte[] newByteChunk);
        /// <summary>
        /// Arrays have a fixed length, so removing entries means assigning a different array
        /// through the ref parameter.
        /// </summary>
        void RemoveStrFromStrArray(ref string[] strArray, string strToRemove);
        int FloatStrDataToInt_DoubleIt(string floatValStr);
        /// <summary>
        /// Both paths are handed back through ref parameters, next to the bool result.
        /// </summary>
        bool CheckForCALLABEXApp(string appName, ref string installPath, ref string exePath);
        bool IsIpAddressValid(string ipAddress);
        /// <summary>
        /// Both the address and the port are handed back through ref parameters, next to the bool
        /// result.
        /// </summary>
        bool ParseIpEndPoints(string ipEndPoint, ref IPAddress ipAddress, ref int portNo);
        string GetIPAddressFromEndPoint(string endPoint);
        string GetMacAddressFromIPEndPoint(string ipEndPoint);
        string GetMacAddressFromIpAddress(IPAddress ipAddress);
        byte[] ConvertStructObjectToByteArray(Object theStructureObject);
        /// <summary>
        /// The result is a jagged array: each inner byte array is its own object with its own
        /// length.
        /// </summary>
        byte[][] GetByteChunksFromLargeByteArray(Byte[] originalData, Int32 maxChunkSize);
        string FormatMinutes(int minutes);
        bool IsNumeric(string value);
        bool IsHostNameValid(string value, string fieldName, bool isIP, bool showErrMsg);
        bool IsHostNameOrIPValid(string value, string fieldName);
        bool IsIPValue(string value);
        bool IsDomainSuffixValid(string value, string fieldName);
        bool IsAlphanumericWithNoSpace(string value, string fieldName, bool showMessage);
        bool IsAlphanumericWithSpaceAndBrackets(string value);
        string StripDotLocalFromHostnameIfNeeded(string oriValue, bool forceStrip);
        byte[] ConvertImageToByteArray(Image imageIn, string imageFormatName);
        Image ConvertByteArrayToImage(byte[] byteArrayIn);
        bool IsHttpPortValid(string httpPort);
        /// <summary>
        /// Errors are reported through the two ref parameters next to the returned byte array.
        /// </summary>
        byte[] ConvertDeviceInterrogationFormulaToByteArray(string strFormula, ref bool compileError, ref string errorMsg);
        bool DuplicateIPAddressOrNTPServer(string value1, string value2, string value3, string fieldName);
        bool VerifyFormula256Valid(string formula);
        int ValidateMinMaxRangeRBG(int value, int min, int max);
        /// <summary>
        /// The colour parameter type comes from the Solecis_Novara.Logic namespace imported at the
        /// top of the file.
        /// </summary>
        int StartLightLevel(NovaraCp3000VarsStruct.StructColorRGB colorRgb);
        int GetBankInfo(string selectedBank, bool isBankType);
        int CompareScriptButtonsStringAsInteger(string numberStr1, string numberStr2, string scriptType1, string scriptType2, string fullStr1, string fullStr2);
        int CompareStringAsInteger(string numberStr1, string numberStr2);
    }

    /// <summary>
    /// The conversions of NumberConversion that its users call through a field of this type.
    /// </summary>
    public interface INumberConversion
    {
        /// <summary>
        /// The byte parameter limits the input to 0 through 255.
        /// </summary>
        string ConvertDecToHex(byte decValue);
        string ConvertHexToAsc(string hexData);
        string ConvertStringToHex(string ascData);
        string ConvertByteArrayToHex(byte[] byteArray);
        int ConvertBinaryToDecimal(string binary);
        string ConvertDecToBinarySolveraCustom(int srcInt);
        /// <summary>
        /// The byte result can only hold 0 through 255.
        /// </summary>
        byte ConvertHexToIntOneByte(string hexStr);
        byte[] ConvertHexToByteArray(string hexStr);
        byte[] ConvertIntArrayToByteArray(int[] intArray);
        /// <summary>
        /// startIdx and byteCount pick a window of the array; for example, startIdx 2 and byteCount
        /// 4 cover elements 2 to 5.
        /// </summary>
        int ConvertByteArrayToInt(byte[] byteArray, int startIdx, int byteCount);
        int ConvertHexStrToInt(string hexStr);
    }
}

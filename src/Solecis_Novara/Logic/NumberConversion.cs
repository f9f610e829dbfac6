/*
 * Converts between hex text, bytes, ints, binary digit strings, ASCII text and two-digit packed
 * decimal values, and rewrites IR codes into a shorter hex form. IRCompress builds on
 * ConvertHexToIntOneByte and ConvertDecToHex, and ConvertHexToByteArray builds on
 * ConvertHexToIntOneByte. The class keeps no state beyond a logging object and an ASCII encoder,
 * which are created in the constructor and shared by all calls. Most methods catch their own
 * exceptions, show a modal error box, log the details, and return a default such as an empty
 * string, 0 or a partly filled array. ConvertStringtoIntegerNull and ConvertHexToIntOneByte only
 * log.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using Solecis_Novara.Interface;

namespace Solecis_Novara.Logic
{
    /// <summary>
    /// This class provides funcitons to convert received inputbuffer into multiple format requested 
    /// </summary>
    class NumberConversion : INumberConversion
    {
        #region Construction

        /// <summary>
        /// Every catch block in this class writes its error text and exception details through this
        /// object.
        /// </summary>
        private IDcsIOAccess m_IOAccess;
        /// <summary>
        /// Reused by ConvertByteArrayToString for each call, so a new encoder is not created per
        /// decode.
        /// </summary>
        private ASCIIEncoding m_Asc2Encoding;

        /// <summary>
        /// Both helpers are created up front, so each NumberConversion instance has its own IO
        /// access object.
        /// </summary>
        public NumberConversion()
        {
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
            m_Asc2Encoding = new ASCIIEncoding();
        }

        #endregion

        #region INumberConversion Members

        /// <summary>
        /// Used to compress the ir code        
        /// </summary>
        /// <param name="irCodeArg"></param>
        /// <returns></returns>
        public string IRCompress(string irCodeArg)
        {
            //format the hex values in one single line - begin
            string irCode, result;
            // myUnknown first holds the four-character prefix that picks the format, and later
            // holds the first remaining byte that is turned into the scale value.
            string myUnknown, myUnknown1, myUnknown2;

            string myIR;
            string preIR;
            string lastIR;
            result = string.Empty;
            int i;
            // Uppercasing lets the prefix cases and the "*" and "00" tests work on lowercase input
            // too.
            irCode = irCodeArg.ToUpper();
            try
            {

                myUnknown = string.Empty;

                // With spaces removed, the fixed positions below index plain hex digits, so "90 0A
                // ..." is read the same as "900A...".
                irCode = irCode.Replace(" ", "");

                if (irCode.Length >= 4)
                {
                    myUnknown = irCode.Substring(0, 4);
                }

                // The "5000", "6000" and "900A" prefixes return a short fixed form at once. "900D"
                // and any other prefix go on to the general compression below.
                switch (myUnknown)
                {
                    case "900D":
                        break;
                    case "5000":
                        if (irCode.Length > 22)
                        {
                            // Keeps only two two-digit fields, at positions 18 and 22, after the
                            // FF50 marker, so the whole code becomes eight characters.
                            return "FF50" + irCode.Substring(18, 2) + irCode.Substring(22, 2);
                        }
                        else
                        {
                            // A code too short for those fields gives an empty result without an
                            // error box.
                            return string.Empty;
                        }
                    case "6000":
                        if (irCode.Length > 22)
                        {
                            return "FF60" + irCode.Substring(18, 2) + irCode.Substring(22, 2);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    case "900A":
                        if (irCode.Length > 16)
                        {
                            // Keeps the eight digits starting at position 16 after the FF9A
                            // marker.
                            return "FF9A" + irCode.Substring(16, 8);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    default:
                        break;
                }

                if (irCode.Length >= 4)
                {
                    // Drops the prefix so that the group loop starts on the first data group.
                    irCode = irCode.Substring(4);
                }

                // Walks four-digit groups and rewrites only each group's first byte in place,
                // keeping the string length and the later indexes unchanged. A "00" byte becomes
                // two spaces, and any other byte has its first digit replaced by "*", which leaves
                // its second digit as a count. For example, "0312004A" becomes "*312  4A".
                for (i = 0; i < irCode.Length; i += 4)
                {
                    if (irCode.Substring(i, 2) == "00")
                    {
                        if (i == 1)
                        {
                            irCode = "  " + irCode.Substring(i + 2);
                        }
                        else
                        {
                            preIR = irCode.Substring(0, i);
                            lastIR = irCode.Substring(i + 2);
                            irCode = preIR + "  " + lastIR;
                        }
                    }
                    else
                    {
                        if (i == 1)
                        {
                            lastIR = "*" + irCode.Substring(i + 1);
                            irCode = "*" + irCode.Substring(i + 1);
                        }
                        else
                        {
                            preIR = irCode.Substring(0, i);
                            lastIR = irCode.Substring(i + 1);
                            irCode = preIR + "*" + lastIR;
                        }
                    }
                }

                // Expands each "*n" into n copies of "FF", where n is one hex digit (0 to 15), and
                // copies every other pair unchanged, including the two-space pairs. Continuing the
                // example, "*312  4A" becomes "FFFFFF12  4A".
                if (irCode.IndexOf("*") >= 0)
                {
                    myIR = string.Empty;
                    for (i = 0; i < irCode.Length; i += 2)
                    {
                        if (irCode.Substring(i, 1) != "*")
                        {
                            myIR = myIR + irCode.Substring(i, 2);

                        }
                        else
                        {
                            for (int j = 1; j <= ConvertHexToIntOneByte(irCode.Substring(i + 1, 1)); j++)
                            {
                                myIR = myIR + "FF";

                            }
                        }
                    }
                    irCode = myIR;
                }
                // The first byte left is removed from the code and used only to derive the scale
                // byte.
                myUnknown = irCode.Substring(0, 2);

                irCode = irCode.Substring(2);


                // The byte is multiplied by 1.6 × 0.241246 ≈ 0.386 and truncated. For example, FF
                // (255) gives 98.43, which becomes 98 or "62", so the example's result is
                // "0062FFFF12  4A".
                result = "00" + this.ConvertDecToHex((byte)(1.6 * (0.241246 * this.ConvertHexToIntOneByte(myUnknown)))) + irCode;
                //Now  IR code is hex formatted and in one single line              
            }
            catch (Exception ex)
            {
                // result is only assigned after every step succeeds, so any exception leaves the
                // return value empty after the error box and log entry.
                string errorMsg = "Error in NumberConversion IR_Compress";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return result;
        }

        /// <summary>
        /// To convert a decimal value into hex string
        /// </summary>
        /// <param name="decValue"></param>
        /// <returns></returns>
        public string ConvertDecToHex(byte decValue)
        {
            // Appends '0' if the hex value is single digit
            string result = ConvertByteToHex(decValue);
            if (result.Length == 1)
            {
                result = "0" + result;
            }

            return result;
        }

        /// <summary>
        /// Convert.ToByte throws for a value outside 0 to 255. The catch then returns the array
        /// with that element and all later ones left at 0. An empty input gives an empty array.
        /// </summary>
        public byte[] ConvertIntArrayToByteArray(int[] intArray)
        {
            byte[] byteArray = new byte[intArray.Length];
            try
            {
                for (int i = 0; i < intArray.Length; i++)
                {
                    byteArray[i] = System.Convert.ToByte(intArray[i]);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertIntArrayToIntArray";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return byteArray;

        }

        /// <summary>
        /// converts the hex values to it's corresponding ascii string
        /// </summary>
        /// <param name="hexData"></param>
        /// <returns></returns>
        public string ConvertHexToAsc(string hexData)
        {
            string result = string.Empty;
            string asciiCh;
            try
            {
                hexData = hexData.Replace(" ", "");
                asciiCh = string.Empty;
                // An odd number of digits makes the last Substring throw, so the error box appears
                // and only the characters decoded before it are returned.
                while (hexData.Length > 0)
                {
                    // Each pair of digits is parsed as one hex character code, so "48 69" gives
                    // "Hi".
                    asciiCh = (System.Convert.ToChar(System.Convert.ToUInt32(hexData.Substring(0, 2), 16))).ToString();
                    result = result + asciiCh;
                    hexData = hexData.Substring(2, hexData.Length - 2);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertHexToAsc";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return result;

        }

        /// <summary>
        /// This function will convert a ascii string to the equivalent hex string 
        /// </summary>
        /// <param name="ascData"></param>
        /// <returns></returns>
        public string ConvertStringToHex(string ascData)
        {
            // An empty input is returned unchanged; there is no catch, so other failures reach the
            // caller.
            if (ascData == string.Empty) return ascData;
            string result = string.Empty, myHex = string.Empty;
            char[] chArray = ascData.ToCharArray();
            foreach (char ch in chArray)
            {
                // Each character code is cast to a byte and written as two hex digits.
                myHex = this.ConvertDecToHex((byte)System.Convert.ToInt32(ch));
                if (myHex.Length == 1)
                {
                    myHex = "0" + myHex;
                }
                result = result + myHex + " ";
            }
            // Removes the separator after the last byte, so "Hi" gives "48 69".
            result = result.Substring(0, result.Length - 1);
            return result;
        }

        /// <summary>
        /// This function will convert a byte array to the equivalent hex string 
        /// </summary>
        /// <param name="byteArray"></param>
        /// <returns></returns>
        public string ConvertByteArrayToHex(byte[] byteArray)
        {
            string result = string.Empty;
            foreach (byte data in byteArray)
            {
                // Each byte is written as two uppercase digits followed by a space, and Trim
                // removes the last space. {0x0A, 0xFF} gives "0A FF", and an empty array gives "".
                result += string.Format("{0:X2}", data) + " ";
            }
            return result.Trim();
        }

        /// <summary>
        /// To convert a bit array to byte number
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public byte ConvertBitArrayToByte(System.Collections.BitArray bitArray)
        {
            byte byteResult = 0;
            // Index i sets the bit worth 1 << i, so index 0 is the least significant bit; [true,
            // false, true] gives 5.
            for (byte result = 0; result < bitArray.Count; result++)
                byteResult |= (byte)(bitArray[result] ? 1 << result : 0);

            return byteResult;
        }

        /// <summary>
        /// Used to convert binary number 
        /// </summary>
        /// <param name="binary"></param>
        /// <returns></returns>
        public int ConvertBinaryToDecimal(string binary)
        {
            // "1010" gives 10. There is no catch here, so a string with characters other than 0
            // and 1 makes Convert throw to the caller.
            long decimalLongValue = System.Convert.ToInt64(binary, 2);
            int decimalIntValue = (int)decimalLongValue;
            return decimalIntValue;
        }

        /// <summary>
        /// To convert a Decimal number to Binary
        /// </summary>
        /// <param name="srcInt"></param>
        /// <returns></returns>
        public string ConvertDecToBinarySolveraCustom(int srcInt)
        {
            string result = string.Empty;
            try
            {
                // Tests and subtracts 128, 64, 32, 16, 8, 4, 2 and 1 in turn, giving eight digits
                // with the most significant first. For example, 200 gives "11001000", and a
                // negative input gives "00000000".
                if (srcInt > 127)
                {
                    result = "1";
                    srcInt = srcInt - 128;
                }
                else
                {
                    result = "0";
                }

                if (srcInt > 63)
                {
                    result += "1";
                    srcInt = srcInt - 64;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 31)
                {
                    result += "1";
                    srcInt = srcInt - 32;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 15)
                {
                    result += "1";
                    srcInt = srcInt - 16;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 7)
                {
                    result += "1";
                    srcInt = srcInt - 8;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 3)
                {
                    result += "1";
                    srcInt = srcInt - 4;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 1)
                {
                    result += "1";
                    srcInt = srcInt - 2;
                }
                else
                {
                    result += "0";
                }

                if (srcInt > 0)
                {
                    result += "1";
                }
                else
                {
                    result += "0";
                }

            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion ConvertDecToBinary";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return result;
        }

        /// <summary>
        /// To convert a Byte to Hex string
        /// </summary>
        /// <param name="byteValue"></param>
        /// <returns></returns>
        public string ConvertByteToHex(byte byteValue)
        {
            // "X2" always gives two uppercase digits: 10 gives "0A" and 255 gives "FF".
            return byteValue.ToString("X2");
        }

        public byte FromRTC(byte RTCValue)
        {
            byte result = 0;
            // 255 is returned unchanged. Other values hold one decimal digit per nibble, as ToRTC
            // packs them, so 0x25 gives 25.
            if (RTCValue == 255)
            {
                result = 255;
            }
            else
            {
                // Integer division by 16 takes the high nibble as tens, and the remainder takes
                // the low nibble as units.
                result = (byte)((10 * (RTCValue / 16)) + (RTCValue % 16));
            }
            return result;
        }

        public string ConvertByteArrayToString(byte[] byteBuffer, int offset, int byteCount)
        {
            try
            {
                // Decodes byteCount bytes starting at offset as ASCII, with bytes above 0x7F
                // becoming '?'. A range outside the buffer throws, and the method returns an empty
                // string after the error box.
                return m_Asc2Encoding.GetString(byteBuffer, offset, byteCount);                
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertByteArrayToString";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return string.Empty;
        }

        public int ConvertByteArrayToInt(byte[] byteArray, int startIdx, int byteCount)
        {
            int result = 0;
            try
            {
                byte[] integerValueArray = new byte[byteCount];
                for (int i = 0; i < byteCount; i++)
                {
                    integerValueArray[i] = byteArray[startIdx + i];
                }

                // Reversing on little-endian machines makes the bytes read most significant first,
                // so {0x01, 0x02} gives 258 on any platform.
                if (BitConverter.IsLittleEndian)
                {
                    Array.Reverse(integerValueArray);
                }

                if (byteCount == 2)
                {
                    // Two bytes are read as a signed 16-bit value, so {0xFF, 0xFE} gives -2, not
                    // 65534.
                    result = BitConverter.ToInt16(integerValueArray, 0);
                }
                else
                {
                    // Every other count goes through ToInt32, which needs four bytes. A count
                    // below four throws, and the method returns 0 after the error box.
                    result = BitConverter.ToInt32(integerValueArray, 0);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertByteArrayToInt";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return result;
        }

        public int ConvertStringtoIntegerNull(string strVal)
        {
            int intVal = 0;
            try
            {
                // A null input makes Trim throw, which is caught here, so null, blank and
                // unparsable strings all give 0. Failures are only logged, without an error box.
                strVal = strVal.Trim();
                if (strVal == string.Empty)
                {
                    return 0;
                }

                intVal = int.Parse(strVal);
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertStringtoIntegerNull";
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return intVal;
        }

        public string ConvertStringArrayToString(string[] strArray)
        {
            StringBuilder stringBuilder = new StringBuilder();
            try
            {
                // Joins the elements with single spaces, and the final Trim removes the last one,
                // so {"0A", "FF"} gives "0A FF". A null array shows the error box and gives "".
                foreach (string str in strArray)
                {
                    stringBuilder.Append(str);
                    stringBuilder.Append(' ');
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion_ConvertStringArrayToString";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return (stringBuilder.ToString()).Trim();
        }

        /// <summary>
        /// To convert against to the epic 2010 requirement
        /// </summary>
        /// <param name="decVal"></param>
        /// <returns></returns>
        public byte ToRTC(string decVal)
        {
            byte result=0;
            try
            {
                // A single digit is returned as is ("7" gives 7). Any length other than 1, 2 or 3,
                // including empty, returns 0.
                if (decVal.Length == 1)
                {
                    result = byte.Parse(decVal);
                }
                else if (decVal.Length == 2)
                {
                    // Packs the tens digit into the high nibble and the units digit into the low
                    // nibble, so "25" gives 0x25 (37), which FromRTC turns back into 25.
                    result = (byte)((16 * int.Parse(decVal.Substring(0, 1))) + int.Parse(decVal.Substring(1, 1)));
                }
                else if (decVal.Length == 3)
                {
                    // Three digits are parsed as a plain decimal byte, so "255" gives 255, the
                    // value FromRTC passes through unchanged. A value above 255 throws and gives
                    // 0.
                    result = byte.Parse(decVal);
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion ToRTC";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }
            return result;
        }


        /// <summary>
        /// To convert Hex String into Unit Two Byte
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public int ConvertHexStrToInt(string hexStr)
        {
            int result=0;
            try
            {
                // "1A" gives 26 and "FFFFFFFF" gives -1. A "0x" prefix is rejected, which shows
                // the error box and returns 0.
                result = int.Parse(hexStr, System.Globalization.NumberStyles.HexNumber); 
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion ConvertHexStrToDec";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return result;

        }

        /// <summary>
        /// To convert a Hex string to a Unit Unsigned One Byte
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public byte ConvertHexToIntOneByte(string hexStr)
        {
            byte decimalVal = 0;
            try
            {
                string firstDigitHex = string.Empty;
                string lastDigitHex = string.Empty;

                // A single digit is padded, so "F" reads as "0F" (15); IRCompress relies on this
                // for its one-digit repeat counts.
                if (hexStr.Length == 1)
                {
                    hexStr = "0" + hexStr;
                }

                // Only the first two characters are used, so "1A2" gives 26.
                if (hexStr.Length >= 2)
                {
                    firstDigitHex = hexStr.Substring(0, 1).ToUpper();
                    lastDigitHex = hexStr.Substring(1, 1).ToUpper();
                }

                // The high digit becomes a multiple of 16 and the low digit is added to it, so
                // "3F" gives 48 + 15 = 63.
                if (firstDigitHex == "A")
                {
                    decimalVal = 160;
                }
                else if (firstDigitHex == "B")
                {
                    decimalVal = 176;
                }
                else if (firstDigitHex == "C")
                {
                    decimalVal = 192;
                }
                else if (firstDigitHex == "D")
                {
                    decimalVal = 208;
                }
                else if (firstDigitHex == "E")
                {
                    decimalVal = 224;
                }
                else if (firstDigitHex == "F")
                {
                    decimalVal = 240;
                }
                else
                {
                    decimalVal = (byte)(byte.Parse(firstDigitHex) * 16);
                }



                if (lastDigitHex == "A")
                {
                    decimalVal += 10;
                }
                else if (lastDigitHex == "B")
                {
                    decimalVal += 11;
                }
                else if (lastDigitHex == "C")
                {
                    decimalVal += 12;
                }
                else if (lastDigitHex == "D")
                {
                    decimalVal += 13;
                }
                else if (lastDigitHex == "E")
                {
                    decimalVal += 14;
                }
                else if (lastDigitHex == "F")
                {
                    decimalVal += 15;
                }
                else
                {
                    decimalVal += byte.Parse(lastDigitHex);
                }                
            }
            catch (Exception ex)
            {
                // Empty, null or non-hex input ends here with only a log entry, and the value
                // built so far is returned: "" gives 0 and "3G" gives 48.
                string errorMsg = "Error in NumberConversion ConvertHexToIntOneByte";                
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return decimalVal;
        }

        /// <summary>
        /// To convert Hex string to Byte Array
        /// </summary>
        /// <param name="hexStr"></param>
        /// <returns></returns>
        public byte[] ConvertHexToByteArray(string hexStr)
        {
            byte[] byteArray = new byte[0];
            try
            {
                string strToConvert = string.Empty;
                if (hexStr != string.Empty)
                {
                    // Spaces are removed and the digits are read in pairs. An odd last digit is
                    // dropped by the integer division, so "0A FF 1" gives {0x0A, 0xFF}, and an
                    // empty string gives an empty array.
                    strToConvert = hexStr.Replace(" ", "");
                    if (strToConvert != string.Empty)
                    {
                        int arrayLen = strToConvert.Length / 2;
                        byteArray = new byte[arrayLen];
                        for (int i = 0; i < arrayLen; i++)
                        {
                            byteArray[i] = ConvertHexToIntOneByte(strToConvert.Substring(i * 2, 2));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion ConvertHexToByteArray";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return byteArray;
        }

        public string ConvertIntToHex(int intValue, int numOfBytes, bool removeLeadingZero)
        {
            string result = string.Empty;
            try
            {
                int numOfFormatChars = numOfBytes * 2;
                string formatStr = string.Empty;
                // The width is only a minimum: (10, 2) gives "000A", but 0x12345 with 2 bytes
                // gives "12345", and a negative value gives eight digits.
                formatStr = "X" + numOfFormatChars.ToString();
                result = intValue.ToString(formatStr);
                if (removeLeadingZero && result.Length > 0)
                {
                    // Removes every leading zero, so "000A" becomes "A" and a value of 0 becomes
                    // an empty string.
                    while (result.Length > 0 && result.Substring(0, 1) == "0")
                    {
                        result = result.Remove(0, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                string errorMsg = "Error in NumberConversion ConvertIntToHex";
                MessageBox.Show(errorMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                m_IOAccess.LogExceptionError(errorMsg + "\r\n" + ex.ToString());
            }

            return result;
        }

        #endregion        
    }
}

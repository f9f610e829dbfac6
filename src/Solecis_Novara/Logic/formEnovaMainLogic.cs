/*
 * Holds the settings for an Enova AVX400SP and provides helpers for them. The helpers reset the
 * settings to defaults, turn a formula string into 3-byte tokens, and decide from a firmware
 * version string whether an upgrade is needed. The constructor resets the settings and creates the
 * logger used by every catch block, so the logger exists before any parsing method can fail.
 * Errors inside the parsing helpers are shown, logged and swallowed, and the methods return
 * whatever they had built so far.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Solecis_Novara.Interface;

namespace Solecis_Novara.Logic
{
    class formEnovaMainLogic : IFormEnovaMainLogic
    {
        public const int cEnovaInputVideoGainDefault = 110;
        public const int cEnovaInputVideoEQ = 30;

        public formEnovaMainLogic()
        {
            InitializeVars();
        }

        #region IFormEnovaMainLogic Members

        public void ClearStructEnovaAVX400SP()
        {
            InitStructEnovaAVX400SP();
        }

        /// <summary>
        /// Emits one 3-byte token per element, starting from one zero token that the first element
        /// overwrites. '&amp;&lt;n&gt;' gives [1, n, count], '&lt;n&gt;' gives [2, operator, n],
        /// and a quoted 'n' gives [3, operator, n]. Consecutive '&amp;' entries numbered n, n+1,
        /// n+2 merge into one token [1, n, 3]. For example, "&lt;3&gt;+'20'" yields 02 01 03 03 01
        /// 14.
        /// </summary>
        public byte[] ConvertEnovaFormulaStrToByteArray(string formula, ref string errorStr)
        {
            errorStr = string.Empty;
            byte[] byteArray = new byte[0];
            List<byte> templist = new List<byte>();
            string charAnalayze = string.Empty;
            byte nextChar = 0x00;
            byte tokenTypeNumber = 0x00;
            byte varialbe = 0x00;
            byte var_idx_inside = 0x00;
            byte var_idx = 0x00;
            // Operator code: + is 1, * is 2, - is 3 and / is 4. It starts at 1 and stays set until
            // the next operator, so it applies to every later variable or value token.
            byte plusMod = 0x01;
            int index = 0;
            // Counts passes of the loop. A character that matches none of the cases below leaves
            // index where it is, and this counter then ends the loop with an error once it exceeds
            // 100 passes per character.
            int infiteCounter = 0;
            int i = 0;
			
			for ( i = 0; i < 3; i++ )
			{
			   templist.Add(0x00);
			}
			
            try
            {           
				if ( !m_MiscFunc.VerifyFormula256Valid(formula) )
				{
					errorStr = "Raw 256 should be '256'.";
					return byteArray;
				}
				
                while (index < formula.Length)
                {
				    infiteCounter++;
                    
					if (infiteCounter > (formula.Length * 100))
                    {
                        errorStr = "Infinite loop error";
                        return byteArray;
                    }
                    charAnalayze = formula.Substring(index, 1);
                    if (charAnalayze == "&")
                    {
                        //repeats are designated by &, change the char
                        index++;
                        tokenTypeNumber = 0x01;
                        nextChar = GetNextCharacterNumber(formula, ref index);
                        // var_idx counts tokens written; 0 means the initial zero token is still
                        // free to fill.
                        if (var_idx == 0)
                        {
							templist[0] = tokenTypeNumber;
							templist[1] = nextChar;
							templist[2] = 1;
							
							var_idx_inside = 1;
							var_idx = 1;
                        }
                        else if (templist[templist.Count - (2 + 1) ] == 1 && 
							(templist[templist.Count - 2 ] + var_idx_inside) == nextChar)
                        {
                            //increment the count
                            templist[templist.Count - 1]++;
                            // var_idx_inside is the length of the current run, so the next '&'
                            // joins the run only if its number equals the run's start plus this
                            // length.
                            var_idx_inside++;
                        }
                        else
                        {
                            for (i = 0; i < 3; i++)
                            {
                                templist.Add(0x00);
                            }
                            var_idx++;
                            var_idx_inside = 1;
                            templist[templist.Count - (2 + 1)] = tokenTypeNumber;
                            templist[templist.Count - (1 + 1)] = nextChar;
                            templist[templist.Count - 1] = 1;
                        }

                    }
                    else 
					{
						if (charAnalayze == "+")
						{
							plusMod = 0x01;
							index++;
						}
						else if (charAnalayze == "*")
						{   
							plusMod = 0x02;
							index++;
						}
						else if (charAnalayze == "-")
						{   
							plusMod = 0x03;
							index++;
						}
						else if (charAnalayze == "/")
						{   
							plusMod = 0x04;
							index++;
						}  

						if (charAnalayze == "<" || charAnalayze == "'")
						{
							if (charAnalayze == "<")  
							{
								varialbe = GetNextCharacterNumber(formula, ref index);
								tokenTypeNumber = 0x02;
							}
							else if (charAnalayze == "'")
							{
								varialbe = GetNextAbsoluteValue(formula, ref index);
								tokenTypeNumber = 0x03;
							}

							// The first token reuses the initial zero triplet; later tokens append
							// a new one.
							if (var_idx > 0)
							{
								for (i = 0; i < 3; i++)
								{
									templist.Add(0x00);
								}
							}
							
							templist[templist.Count - (2 + 1)] = tokenTypeNumber;
							templist[templist.Count - (1 + 1)] = plusMod;
							templist[templist.Count - 1] = varialbe;	
							var_idx++;
						}
					}    
                }

            }
            catch (Exception ex)
            {
                string errMsg = "Error in formEnovaMainLogic_ConvertEnovaFormula";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + ex.ToString());
            }

            // Also reached after a caught exception, so the caller then gets the tokens built
            // before the error. Only the validity and loop checks return an empty array.
            byteArray = new byte[templist.Count];
            for (i = 0; i < byteArray.Length; i++)
            {
                byteArray[i] = templist[i];
            }

            return byteArray;
        }

        public EnovaVarsStruct.StructEnovaAVX400SP StructForEnovaAVX400SP
        {
            get { return m_StructEnovaAVX400SP; }
            set { m_StructEnovaAVX400SP = value; }
        }

        #endregion

        #region Private functions

        /// <summary>
        /// Sets RS-232 with hex values, takeover mode on, and volumes and power-down time at 0.
        /// Each input's RGB gains go to 140 and its video EQ to cEnovaInputVideoEQ. InputConnected
        /// is kept if it is already allocated, while every other array is replaced.
        /// </summary>
        private void InitStructEnovaAVX400SP()
        {
            m_StructEnovaAVX400SP.IR_Rs232_Type = CommonVars.DeviceFormatType.Rs232;
            m_StructEnovaAVX400SP.Format = CommonVars.CommandValuesFormatType.HEX;
            if (m_StructEnovaAVX400SP.InputConnected == null)
            {
                m_StructEnovaAVX400SP.InputConnected = new bool[4];
            }
            m_StructEnovaAVX400SP.DisplaySwitchingModePriorityInput = new string[4];
            m_StructEnovaAVX400SP.DisplayBehaviorTakeoverMode = true;
            m_StructEnovaAVX400SP.InputAudioAttenuation = new int[4];
            m_StructEnovaAVX400SP.InputVideoGainRed = new int[4];
            m_StructEnovaAVX400SP.InputVideoGainGreen = new int[4];
            m_StructEnovaAVX400SP.InputVideoGainBlue = new int[4];
            m_StructEnovaAVX400SP.InputVideoEQ = new int[4];
            m_StructEnovaAVX400SP.AmpOutEQ = new int[7];
            m_StructEnovaAVX400SP.AmpOutVolume = 0;
            m_StructEnovaAVX400SP.AudioBalanceOutVolume = 0;
            m_StructEnovaAVX400SP.AudioAuxInAttenuation = 0;
            m_StructEnovaAVX400SP.DisplayPowerDownHours = 0;
            m_StructEnovaAVX400SP.DisplayPowerDownMinutes = 0;
            m_StructEnovaAVX400SP.DisplayPowerDownSeconds = 0;
		
            for (int i = 0; i < 4; i++)
            {
                m_StructEnovaAVX400SP.InputVideoGainRed[i] = 140;
				m_StructEnovaAVX400SP.InputVideoGainGreen[i] = 140;
                m_StructEnovaAVX400SP.InputVideoGainBlue[i] = 140;
                m_StructEnovaAVX400SP.InputVideoEQ[i] = cEnovaInputVideoEQ;
            }
        }

        private void InitializeVars()
        {
            InitStructEnovaAVX400SP();
            m_IOAccess = new Solecis_Novara.IO_Access.DcsIOAccess();
        }

        /// <summary>
        /// Reads decimal digits up to the next '&gt;', skipping '&lt;', and leaves index just past
        /// the '&gt;'; "&lt;12&gt;" gives 12. The cast to byte wraps larger values, so 300 becomes
        /// 44. A missing '&gt;' or a non-digit throws inside, is logged, and the digits read so far
        /// are returned.
        /// </summary>
        private byte GetNextCharacterNumber(string inputStr, ref int index)
        {
            int retVar = 0;
            try
            {

                while (inputStr.Substring(index, 1) != ">")
                {
                    if (inputStr.Substring(index, 1) != "<")
                    {
                        retVar *= 10;
                        retVar += int.Parse(inputStr.Substring(index, 1));
                    }
                    index++;
                }
                index++;
            }
            catch (Exception ex)
            {
                string errMsg = "Error in formEnovaMainLogic_GetNextCharacterNumber";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + ex.ToString());

            }
            return (byte)retVar;
        }

        /// <summary>
        /// Skips to the next single quote, reads the digits up to the closing quote, and leaves
        /// index past it; "'20'" gives 20. Values above 255 become 0 instead of wrapping.
        /// </summary>
        private byte GetNextAbsoluteValue(string inputStr, ref int index)
        {
            int retVar = 0;
            try
            {
                while (inputStr.Substring(index, 1) != "'")
                {
                    index++;
                }

                index++;
                while (inputStr.Substring(index, 1) != "'")
                {
                    retVar *= 10;
                    retVar += int.Parse(inputStr.Substring(index, 1));
                    index++;
                }
                index++;
                if (retVar > 255)
                {
                    retVar = 0;
                }
            }
            catch (Exception ex)
            {
                string errMsg = "Error in formEnovaMainLogic_GetNextAbsoluteValue";
                MessageBox.Show("Cannot convert formula in GetNextAbsoluteValue", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + ex.ToString());
            }

            return (byte)retVar;
        }

        #endregion

        /// <summary>
        /// Accepts forms such as "v1.48": the leading 'v' and any carriage returns are removed.
        /// Versions starting "0.0" need no upgrade. Major 1 needs one when the text after "1."
        /// parses to 48 or less, so "1.48" does and "1.49" does not. Major 0 needs one, and majors
        /// 2 to 9 do not. An empty string, a string under three characters, or a parse failure
        /// leaves the default true. A null string throws to the caller, since ToLower runs before
        /// the try.
        /// </summary>
        public bool FirmwareRequiresUpgrade(string fwVersionStr)
        {
            bool upgradeFW = true;

            fwVersionStr = fwVersionStr.ToLower().Trim();
            try
            {
                if (fwVersionStr.Length > 0)
                {
                    if (fwVersionStr.Substring(0, 1) == "v")
                    {
                        fwVersionStr = fwVersionStr.Substring(1);
                    }
                    fwVersionStr = fwVersionStr.Replace("\r", "");
                    int fwVersion = 0;
                    if (fwVersionStr.Substring(0, 3) == "0.0")
                    {
                        upgradeFW = false;
                    }
                    else
                    {
                        fwVersion = int.Parse(fwVersionStr.Substring(0, 1));
                        if (fwVersion == 1)
                        {
                            int fwMinorVersion = 0;
                            if (fwVersionStr.Length > 2)
                            {
                                fwMinorVersion = int.Parse(fwVersionStr.Substring(2));
                                upgradeFW = fwMinorVersion <= 48;
                            }
                            else
                            {
                                upgradeFW = true;
                            }
                        }
                        else
                        {
                            upgradeFW = fwVersion <= 1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                string errMsg = "Error in formEnovaMainLogic_FirmwareRequiresUpgrade";
                MessageBox.Show(errMsg, "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                m_IOAccess.LogExceptionError(errMsg + "\r\n" + ex.ToString());
            }

            return upgradeFW;
        }

        private EnovaVarsStruct.StructEnovaAVX400SP m_StructEnovaAVX400SP;
        private Solecis_Novara.IO_Access.DcsIOAccess m_IOAccess;
        private MiscFunctions m_MiscFunc = new MiscFunctions();
    }
}

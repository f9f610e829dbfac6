using System;
using System.Windows.Forms;
using Solecis_Novara.Interface;
using Solecis_Novara.Logic;

namespace Solecis_Novara.Forms
{
    /// <summary>
    /// Test tool for device interrogation formulas. Convert compiles the formula with the same
    /// converter the CP3000 compile uses and shows the compiled bytes, four per operand, or the
    /// first rule the formula breaks.
    /// </summary>
    public partial class FormTestConvertInterrogFormula : Form
    {
        private IMiscFunctions m_MiscFunctions = new MiscFunctions();
        private INumberConversion m_NumberConversion = new NumberConversion();

        public FormTestConvertInterrogFormula()
        {
            InitializeComponent();
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            string formula = textBoxFormula.Text;
            textBoxCompiled.Text = string.Empty;

            if (formula.Trim() == string.Empty)
            {
                labelResult.Text = "Please enter a formula.";
                return;
            }

            // The library manager refuses a raw 256 in a formula; it has to be written '256'.
            if (!m_MiscFunctions.VerifyFormula256Valid(formula))
            {
                labelResult.Text = "Error: raw 256 should be '256'.";
                return;
            }

            bool compileError = false;
            string errorMsg = string.Empty;
            byte[] compiled = m_MiscFunctions.ConvertDeviceInterrogationFormulaToByteArray(formula, ref compileError, ref errorMsg);

            if (compileError)
            {
                labelResult.Text = "Error: " + errorMsg;
                return;
            }

            // One line per four-byte record: function, data value, high byte, second byte.
            System.Text.StringBuilder lines = new System.Text.StringBuilder();
            for (int i = 0; i + 3 < compiled.Length; i += 4)
            {
                byte[] record = new byte[] { compiled[i], compiled[i + 1], compiled[i + 2], compiled[i + 3] };
                lines.Append(m_NumberConversion.ConvertByteArrayToHex(record));
                lines.Append("\r\n");
            }
            textBoxCompiled.Text = lines.ToString();
            labelResult.Text = "Formula converted: " + compiled.Length.ToString() + " bytes.";
        }
    }
}

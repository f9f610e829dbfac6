/*
 * Declares nested types for the library editor form: a startup filter choice, a case-insensitive
 * comparer that orders tree nodes by text, and tree node levels from library down to device model.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Solecis_Novara.Forms
{
	public partial class FormDCSLibraryEditor : System.Windows.Forms.Form
	{
		public enum FormDCSLibraryEditorStartupFilter
		{
			All,
			RS232,
			InfraRed,
			IP
		}

        public class NodeSorter : IComparer
        {
            // Compare the node texts, ignoring case.
            public int Compare(object x, object y)
            {
                TreeNode thisNode = x as TreeNode;
                TreeNode thatNode = y as TreeNode;

                // The swapped arguments and the negation below give ascending order: for x "b" and
                // y "A" this compare is negative, flipped to positive, so "b" follows "A".
                int result = string.Compare(thatNode.Text, thisNode.Text, StringComparison.OrdinalIgnoreCase);

                if (result != 0)
                {
                    result *= -1; // Invert sort result if relative order should be reversed
                }

                return result;
            }
        }

        private enum LibraryTreeNodeTypes
        {
            NodeLibrary = 0,
            NodeManufacturer,
            NodeDeviceType,
            NodeDeviceModel
        };

	}
}

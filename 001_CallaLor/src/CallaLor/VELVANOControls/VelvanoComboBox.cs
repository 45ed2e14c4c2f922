/*
 * Three WinForms controls (a combo box, a check box and a text box) that each add an int Index
 * property on top of the standard control. The property only stores and returns its value, which
 * starts at 0, and no other behaviour is added.
 */
using System;
using System.Windows.Forms;

namespace CallaLor.VELVANOControls
{
    #region VelvanoComboBox
    public class VelvanoComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// Backing field for Index; the combo box code itself never reads it.
        /// </summary>
        int i_Index;

        public VelvanoComboBox()
            : base()
        {
        }

        public int Index
        {
            get { return i_Index; }
            set { i_Index = value; }
        }
    }
    #endregion

    #region VelvanoCheckBox
    /// <summary>
    /// Check box with the same Index property as VelvanoComboBox.
    /// </summary>
    public class VelvanoCheckBox : System.Windows.Forms.CheckBox
    {
        int i_Index;

        public VelvanoCheckBox()
            : base()
        {
        }

        public int Index
        {
            get { return i_Index; }
            set { i_Index = value; }
        }
    }
    #endregion

    #region VelvanoTextBox
    public class VelvanoTextBox : System.Windows.Forms.TextBox
    {
        int i_Index;

        public VelvanoTextBox()
            : base()
        {
        }

        public int Index
        {
            get { return i_Index; }
            set { i_Index = value; }
        }
    }
    #endregion
}

#region Using Directives

using System;
using System.Windows.Forms;

#endregion

namespace Kirigami_64
{
    /// <summary>
    /// Asks for one 8-bit or 16-bit value of a text function
    /// </summary>
    public class InputForm : System.Windows.Forms.Form
    {
        #region Interface Variables

        private System.Windows.Forms.Label InputName;
        private System.Windows.Forms.NumericUpDown InputValue;
        private System.Windows.Forms.Button InputOK;

        #endregion

        #region Return Values

        /// <summary>
        /// Value entered, for an 8-bit function value
        /// </summary>
        public byte ReturnInput8;

        /// <summary>
        /// Value entered, for a 16-bit function value
        /// </summary>
        public ushort ReturnInput16;

        #endregion

        #region Initialisation

        /// <summary>Method required for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponent()
        {
            this.InputName = new System.Windows.Forms.Label();
            this.InputValue = new System.Windows.Forms.NumericUpDown();
            this.InputOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.InputValue)).BeginInit();
            this.SuspendLayout();
            // 
            // InputName
            // 
            this.InputName.AutoSize = true;
            this.InputName.Location = new System.Drawing.Point(12, 15);
            this.InputName.Name = "InputName";
            this.InputName.Size = new System.Drawing.Size(10, 13);
            this.InputName.TabIndex = 0;
            // 
            // InputValue
            // 
            this.InputValue.Location = new System.Drawing.Point(12, 35);
            this.InputValue.Name = "InputValue";
            this.InputValue.Size = new System.Drawing.Size(120, 20);
            this.InputValue.TabIndex = 1;
            // 
            // InputOK
            // 
            this.InputOK.Location = new System.Drawing.Point(138, 33);
            this.InputOK.Name = "InputOK";
            this.InputOK.Size = new System.Drawing.Size(75, 23);
            this.InputOK.TabIndex = 2;
            this.InputOK.Text = "OK";
            this.InputOK.UseVisualStyleBackColor = true;
            this.InputOK.Click += new System.EventHandler(this.InputOK_Click);
            // 
            // InputForm
            // 
            this.AcceptButton = this.InputOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(225, 68);
            this.Controls.Add(this.InputName);
            this.Controls.Add(this.InputValue);
            this.Controls.Add(this.InputOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input";
            ((System.ComponentModel.ISupportInitialize)(this.InputValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Sets up the dialog for one value
        /// </summary>
        /// <param name="Bits">"8" or "16", the size of the value</param>
        /// <param name="Name">Name of the value</param>
        /// <param name="Extra1">Not used</param>
        /// <param name="Extra2">Not used</param>
        public InputForm(string Bits, string Name, object Extra1, object Extra2)
        {
            InitializeComponent();
            InputName.Text = Name;
            InputValue.Maximum = Bits == "16" ? ushort.MaxValue : byte.MaxValue;
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Event handler to keep the value entered and close the dialog
        /// </summary>
        private void InputOK_Click(object sender, EventArgs e)
        {
            /* Take the typed text, which the numeric box may not have read into its value yet */
            decimal Typed;
            if (decimal.TryParse(InputValue.Text, out Typed))
            {
                InputValue.Value = Math.Max(InputValue.Minimum, Math.Min(InputValue.Maximum, Typed));
            }
            ReturnInput16 = (ushort)InputValue.Value;
            ReturnInput8 = (byte)ReturnInput16;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
    }
}
